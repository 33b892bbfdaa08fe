/*
 * Mercenary impact that, on a normal attack, applies stacked bleeding to the enemy the mercenary
 * attacked and shows the impact name over the mercenary; it adds nothing to attack damage.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "DeepCut", menuName = "Other/Impacts/Mercenary/DeepCut")]
public class DeepCut : ImpactOfMercenary
{
	public int Stackablelevel = 4; //Не ставь больше 5, т.к при 5 эффект бесконечного кровотечения
	public override void DefaultImpactActivate(Fight_system fightSystem)
	{
		Applying_an_effect.Apply_effect(fightSystem.MercenaryEnemyAttacked, EntityEffects.Bleeding, Stackablelevel);
        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
	}
	public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) => 0;
}
