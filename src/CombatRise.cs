/*
 * Raises Damage of every Attacking enemy in the supplied list by AddingAnAttack, then shows the
 * impact name over the owner. The attack hook adds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


[CreateAssetMenu(fileName = "CombatRise", menuName = "Other/Impacts/Enemy/CombatRise")]
public class CombatRise : ImpactOfEnemy
{
    public int AddingAnAttack = 1;

    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // Only the Attacking type matches, so the owner itself gains damage only if it is
        // Attacking and is in the list.
        List<Enemy> newEnemies = enemyList.Where(Enemy => Enemy.EnemyType == EnemyType.Attacking).ToList();
        for (int i = 0; i < newEnemies.Count; i++)
        {
            newEnemies[i].Damage += AddingAnAttack;
        }
        // Unlike AdditionalArmor, the name is shown here even when no Attacking enemy was found.
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
