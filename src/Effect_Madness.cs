/*
 * Each call rolls a 25% chance to make the affected non-boss enemy deal its own Damage, with its
 * attack-effect settings, to a random enemy in the current fight. The random pick may be the same
 * enemy.
 */
using UnityEngine;

public class Effect_Madness : Effects
{
    private int ChanceToMadness = 25;
    public override void Effect(EntityFightStats target)
    {
        if (ChanceToActivate(ChanceToMadness))
        {
            // Bosses are never redirected, even on a successful roll.
            if (target as Boss != null)
                return;

            Fight_system fight_System = FightMainInformation.Instance.CurrentFightSystem;

            Enemy attackingEnemy = target as Enemy;
            Enemy enemyToAttack = fight_System.EnemyList[Random.Range(0, fight_System.EnemyList.Count)];
            fight_System.EnemyTakeDamage(enemyToAttack, attackingEnemy.Damage, attackingEnemy.IsAttackEffect, attackingEnemy.Attack_Effect_ID, attackingEnemy.Chance_of_effect);
        }
    }

    private bool ChanceToActivate(int chanceToActivate)
    {
        // Yields 0 to 99; values 1 through the chance pass, so a chance of 25 passes on 25 of 100
        // outcomes.
        int probability = Random.Range(0, 100);
        if (probability >= 1 && probability <= chanceToActivate)
            return true;
        else
            return false;
    }
}
