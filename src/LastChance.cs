/*
 * If the supplied list holds two enemies or fewer, applies effect 4 with arguments 9, 6 and 0 to
 * each of them and shows the impact name over the owner. The attack hook returns 0.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "LastChance", menuName = "Other/Impacts/Enemy/LastChance")]

public class LastChance : ImpactOfEnemy
{

    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // With three or more enemies nothing happens, not even the text. An empty list skips the
        // loop, but the name is still shown.
        if (enemyList.Count > 2) return;
        for (int i = 0; i < enemyList.Count; i++)
        {
            Applying_an_effect.Apply_effect(enemyList[i], 4, 9, 6, 0);
        }
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
