/*
 * Mercenary impact that adds bonus damage to an attack by returning a rolled percentage of the
 * mercenary's damage; its default hook does nothing.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "CriticalDamage", menuName = "Other/Impacts/Mercenary/CriticalDamage")]
public class CriticalDamage : ImpactOfMercenary
{
    public int minCriticalDamage = 20;
    public int maxCriticalDamage = 40;
    public override void DefaultImpactActivate(Fight_system fightSystem) { }

    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem)
    {
        // Integer Random.Range excludes the max, so 20 and 40 roll 20 to 39; with Damage 50 and a
        // roll of 30 the bonus is 15.
        int criticalDamagePercent = Random.Range(minCriticalDamage, maxCriticalDamage); //Рандомный процент критического урона
        float damageCount = (fightSystem.Mercenary.Damage / 100f) * criticalDamagePercent; //Общий нанесенный урон рассчитывается по формуле 'НаносимыйДамаг = 100% * Процент критического урона'

        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));

        return damageCount;
    }
}
