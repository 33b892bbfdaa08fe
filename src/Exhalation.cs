/*
 * If the owner still has at least PercentageOfHP percent of its MaxHP, applies effect 6 to itself
 * and shows the impact name. The attack hook returns 0.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "Exhalation", menuName = "Other/Impacts/Enemy/Exhalation")]

public class Exhalation : ImpactOfEnemy
{

    public int PercentageOfHP = 35;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // Example: MaxHP 200 at 35 percent gives a threshold of 70.
        var hp = (currentEnemy.MaxHP / 100) * PercentageOfHP;
        // The method returns only when the threshold is strictly greater, so CurrentHP 70 still
        // triggers the effect and CurrentHP 60 does not.
        if (hp > currentEnemy.CurrentHP) return;
        int effectId = 6;
        Applying_an_effect.Apply_effect(currentEnemy, effectId, 0, 0, 0);
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
