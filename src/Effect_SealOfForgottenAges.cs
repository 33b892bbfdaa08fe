/*
 * In a boss fight, the boss first takes 20 damage and receives database effect 3 with a value
 * override of 12. Then, in any fight, each enemy in EnemyList, in list order, takes 20 damage and
 * receives the same effect.
 */
using UnityEngine;

public class Effect_SealOfForgottenAges : Effects
{
    private int damageEffect = 20;
    private int decreaseDamage = 12;
    public override void Effect(EntityFightStats target)
    {
        Fight_system fight_System = FightMainInformation.Instance.CurrentFightSystem;
        if (fight_System as BossFight_system != null)
        {
            BossFight_system bossFight_System = fight_System as BossFight_system;
            bossFight_System.BossTakeDamage(damageEffect);
            Applying_an_effect.Apply_effect(bossFight_System.Boss, 3, 0, decreaseDamage);
        }
        foreach (var enemy in fight_System.EnemyList)
        {
            fight_System.EnemyTakeDamage(enemy, damageEffect);
            Applying_an_effect.Apply_effect(enemy, 3, 0, decreaseDamage);
        }
    }
}
