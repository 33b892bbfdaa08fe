/*
 * Mercenary impact that, on a normal attack, heals the mercenary itself by a share of its own
 * damage, capped at its max HP.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Vampirism", menuName = "Other/Impacts/Mercenary/Vampirism")]
public class Vampirism : ImpactOfMercenary
{
	public int PercentageOfVamperism = 25;
    public override void DefaultImpactActivate(Fight_system fightSystem)
    {
        // With 25 percent and Damage 40 the heal is 10; it is based on the mercenary's damage
        // stat, not on the damage dealt.
        float healCount = PercentageOfVamperism / 100f * fightSystem.Mercenary.Damage;
        fightSystem.Mercenary.CurrentHP += healCount;
        fightSystem.Mercenary.CurrentHP = Mathf.Clamp(fightSystem.Mercenary.CurrentHP, 0, fightSystem.Mercenary.MaxHP);
        fightSystem.FightTextSpawn.Healing_display(healCount, fightSystem.Mercenary.gameObject, new Color32(133, 255, 13, 255));
        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) => 0;
}
