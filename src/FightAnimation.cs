/*
 * Plays short DOTween moves on a fighter during a fight: an attack lunge along x with the
 * fighter's attack sound, or a healing hop along y with a healing sound. Both return early if no
 * fight is running or the fighter is null, dead or at zero HP.
 */
using DG.Tweening;
using UnityEngine;

public class FightAnimation : MonoBehaviour
{
    public void AttackAnimate(EntityFightStats entity)
    {
        if (FightMainInformation.Instance.CurrentFightSystem == null
        || entity == null
        || entity.IsDead
        || entity.CurrentHP == 0) return;

        AudioSystem.Instance.PlaySFX(entity.SoundEffects.Attack);

        Sequence attackAnimate = DOTween.Sequence();
        float position = entity.transform.position.x;
        // Enemies lunge left and others right. An ally at x = 2 moves to 7 over 0.3 s, then back
        // to 2 over another 0.3 s.
        int direction = entity is EnemiesEntity ? -5 : 5;
        attackAnimate.Append(entity.transform.DOMoveX(position + direction, 0.3f)).Append(entity.transform.DOMoveX(position, 0.3f));
    }

    public void HealingAnimate(EntityFightStats entity)
    {
        if (FightMainInformation.Instance.CurrentFightSystem == null
        || entity == null
        || entity.IsDead
        || entity.CurrentHP == 0) return;

        AudioSystem.Instance.PlaySFX("HealingSFX");

        Sequence healingAnimate = DOTween.Sequence();
        float position = entity.transform.position.y;
        healingAnimate.Append(entity.transform.DOMoveY(position + 5, 0.3f)).Append(entity.transform.DOMoveY(position, 0.3f));
    }
}
