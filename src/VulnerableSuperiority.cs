/*
 * Mercenary impact that returns extra attack damage, a percentage of the mercenary's damage, only
 * when the attacked enemy's defence is not higher than the mercenary's.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "VulnerableSuperiority", menuName = "Other/Impacts/Mercenary/VulnerableSuperiority")]
public class VulnerableSuperiority : ImpactOfMercenary
{
	public int DamagePercentage = 15;
    public override void DefaultImpactActivate(Fight_system fightSystem){ }

    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem)
    {
        if (fightSystem.MercenaryEnemyAttacked.Defence > fightSystem.Mercenary.Defence) //Если защита атакуемого врага БОЛЬШЕ защиты наемника, то просто возвращаем 0
            return 0;
        // Equal defence still triggers; with Damage 60 and 15 percent the bonus is 9.
        float damageCount = fightSystem.Mercenary.Damage / 100f * DamagePercentage; //Урон = 100% * на процент(15%) увеличенного урона
        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255)); //Текст

        return damageCount;
    }
}
