/*
 * Raises the Defence of one randomly chosen Protective enemy by NumberOfDefence and shows the
 * impact's localized name over the enemy that owns the impact. The attack hook adds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


[CreateAssetMenu(fileName = "AdditionalArmor", menuName = "Other/Impacts/Enemy/AdditionalArmor")]
public class AdditionalArmor : ImpactOfEnemy
{
    public int NumberOfDefence;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {

        // Only enemies whose EnemyType is Protective are candidates. With none, the method returns
        // before any text is shown.
        List<Enemy> newEnemies = enemyList.Where(Enemy => Enemy.EnemyType == EnemyType.Protective).ToList();
        if (newEnemies.Count == 0) return;
        // Integer Random.Range excludes its upper bound, so with 3 candidates the index is 0, 1 or
        // 2.
        var enemy = newEnemies[Random.Range(0, newEnemies.Count)];
        enemy.Defence += NumberOfDefence;
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
