/*
 * Turns the owner's missing health into an attack value: each percent of HP lost adds
 * MultiplierPerUnitHP to the returned number. The default activation does nothing.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenu(fileName = "AnimalRage", menuName = "Other/Impacts/Enemy/AnimalRage")]
public class AnimalRage : ImpactOfEnemy
{
    public float MultiplierPerUnitHP = 0.15f;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // Example: MaxHP 200 and CurrentHP 50 leave 25 percent, so 75 percent is missing, and 75 ×
        // 0.15 gives 11.25. At full HP the result is 0.
        float damagePercent = (100f - ((currentEnemy.CurrentHP / currentEnemy.MaxHP) * 100)) * MultiplierPerUnitHP;
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
        return damagePercent;
    }
}
