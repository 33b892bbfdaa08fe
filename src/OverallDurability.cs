/*
 * If at least two Protective enemies are in the list, applies the ShieldWall effect and shows the
 * impact name over the owner. The attack hook returns 0.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "OverallDurability", menuName = "Other/Impacts/Enemy/OverallDurability")]

public class OverallDurability : ImpactOfEnemy
{
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        List<Enemy> newEnemies = enemyList.Where(Enemy => Enemy.EnemyType == EnemyType.Protective).ToList();
        // With zero or one Protective enemy it returns with no effect and no text.
        if (newEnemies.Count <= 1) return;
        var effectId = EntityEffects.ShieldWall;
        // The loop walks enemyList rather than newEnemies, so every listed enemy gets ShieldWall,
        // whatever its type.
        for (int i = 0; i < enemyList.Count; i++)
        {
            Applying_an_effect.Apply_effect(enemyList[i], effectId, 0, 0, 0);
        }
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
