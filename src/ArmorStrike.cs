/*
 * Adds the owner's current Defence to its attack: the attack hook shows the impact name and
 * returns Defence unchanged. The default activation is empty.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "ArmorStrike", menuName = "Other/Impacts/Enemy/ArmorStrike")]

public class ArmorStrike : ImpactOfEnemy
{
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
        // The int Defence is returned as a float, so Defence 7 yields 7. With Defence 0 the name
        // is still shown but the value is 0.
        return currentEnemy.Defence;
    }
}
