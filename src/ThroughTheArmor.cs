/*
 * Adds DamagePercentage percent of the owner's Damage to its attack on every call and shows the
 * impact name; unlike LackOfArmor, there is no Defence condition. The default activation is empty.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "ThroughTheArmor", menuName = "Other/Impacts/Enemy/ThroughTheArmor")]

public class ThroughTheArmor : ImpactOfEnemy
{

    public int DamagePercentage = 25;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // Example: Damage 30 at 25 percent gives 30 / 100 × 25 = 7.5, returned without rounding.
        float additionalDamage = (currentEnemy.Damage / 100) * DamagePercentage;
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
        return additionalDamage;
    }
}
