/*
 * Picks one random enemy from the list and raises one of its stats at random, either Damage,
 * Defence or MaxHP, by the matching field. It then shows the impact name over the owner.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "RandomGain", menuName = "Other/Impacts/Enemy/RandomGain")]
public class RandomGain : ImpactOfEnemy
{


    public int IncreasingAttack = 2, DefenceIncrease = 1, MaxHPIncrease = 15;
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        // The chosen enemy may be the owner itself.
        var enemy = enemyList[Random.Range(0, enemyList.Count)];
        // Integer Random.Range excludes its maximum, so count is 1, 2 or 3, and each value picks
        // one case.
        int count = Random.Range(1, 4);
        switch (count)
        {
            case 1:
                enemy.Damage += IncreasingAttack;
                break;
            case 2:
                enemy.Defence += DefenceIncrease;
                break;
            case 3:
                // Only MaxHP rises here, and CurrentHP stays as it was.
                enemy.MaxHP += MaxHPIncrease;
                break;
        }
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
