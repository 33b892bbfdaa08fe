/*
 * Acts only in a boss fight. It deals Value to the figure when the target is a Figure_fight,
 * otherwise to the mercenary, and adds the same Value to the boss's CurrentHP. In other fights it
 * does nothing.
 */
using UnityEngine;

public class Effect_Rotting : Effects
{
    public override void Effect(EntityFightStats target)
    {
        Fight_system fight_System = FightMainInformation.Instance.CurrentFightSystem;

        if (fight_System as BossFight_system != null)
        {
            BossFight_system bossFight_System = fight_System as BossFight_system;

            if (target as Figure_fight != null)
            {
                bossFight_System.FigureTakeDamage(Value);
            }
            else
            {
                bossFight_System.MercenaryTakeDamage(Value);
            }

            // The boss's HP gain is not clamped to its MaxHP.
            bossFight_System.Boss.CurrentHP += Value;
        }
    }
}
