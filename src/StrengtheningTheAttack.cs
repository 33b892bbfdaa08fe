/*
 * Applies effect 6 to one random enemy from the list, possibly the owner, and shows the impact
 * name over the owner. The attack hook returns 0.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "StrengtheningTheAttack", menuName = "Other/Impacts/Enemy/StrengtheningTheAttack")]

public class StrengtheningTheAttack : ImpactOfEnemy
{
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        int effectId = 6;
        // Index runs from 0 to Count - 1, so the list must not be empty.
        int randomEnemy = Random.Range(0, enemyList.Count);
        Applying_an_effect.Apply_effect(enemyList[randomEnemy], effectId, 0, 0, 0);
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
