/*
 * Mercenary impact that, when the mercenary is below a set share of its max HP, returns its full
 * damage as extra attack; otherwise it returns 0.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "RampantRage", menuName = "Other/Impacts/Mercenary/RampantRage")]
public class RampantRage : ImpactOfMercenary
{
	public int PercentageOfHP = 50;
	public override void DefaultImpactActivate(Fight_system fightSystem) { }
	public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem)
	{
		float PercentCurrentHP = fightSystem.Mercenary.MaxHP / 100f * PercentageOfHP;
		// The check is strict, so at exactly half HP (50 of 100) it does not trigger.
		if (PercentCurrentHP > fightSystem.Mercenary.CurrentHP) //Если меньше чем 50% хп
		{
			fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
			return fightSystem.Mercenary.Damage;
		}
        return 0;
	}
}
