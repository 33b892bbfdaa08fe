/*
 * Adds DamagePercentage percent of the owner's Damage to its attack, but only while its Defence is
 * 5 or more. The default activation is empty.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "LackOfArmor", menuName = "Other/Impacts/Enemy/LackOfArmor")]

public class LackOfArmor : ImpactOfEnemy
{
    public int DamagePercentage = 25;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // Below 5 Defence it returns 0 without showing the name.
        if (currentEnemy.Defence < 5) return 0;
        // Damage is a float, so there is no integer truncation: Damage 40 at 25 percent gives 40 /
        // 100 × 25 = 10.
        float additionalDamage = (currentEnemy.Damage / 100) * DamagePercentage;
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
        return additionalDamage;
    }
}
