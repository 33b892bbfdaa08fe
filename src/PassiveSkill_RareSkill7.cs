/*
 * On a chance roll for 25, heals the hero by what DamageAndHeal.EntityHealing returns for zero
 * flat healing and 25 percent healing.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_RareSkill7",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_RareSkill7")]
public class PassiveSkill_RareSkill7 : PassiveSkill
{
    private int ChanceToPassiveSkill = 25;
    private int healPercent = 25;

    public override void PassiveEffect()
    {
        if (ChanceToActivatePassiveSkill(ChanceToPassiveSkill))
        {
            var figure = FightMainInformation.Instance.CurrentFightSystem.Figure_Fight;
            
            var healFigure = DamageAndHeal.EntityHealing(
                figure,
                FightMainInformation.Instance.CurrentFightSystem.FightTextSpawn,
                0f, healPercent);
            
            // The amount is added unrounded, then clamped so health never exceeds MaxHP.
            figure.CurrentHP += healFigure;
            figure.CurrentHP = Mathf.Clamp(figure.CurrentHP, 0, figure.MaxHP);
        }
    }
}
