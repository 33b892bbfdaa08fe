/*
 * Each call rolls a 25-in-101 chance to add the affected non-boss enemy to the current fight's
 * EnemiesAttacked list.
 */
using UnityEngine;

public class Effect_ParalysisArrow : Effects
{
    private int ChanceToParalysis = 25;

    public override void Effect(EntityFightStats target)
    {
        if (ChanceToActivateParalysis(ChanceToParalysis))
        {
             Fight_system fight_System = FightMainInformation.Instance.CurrentFightSystem;

            // The Contains check keeps the enemy from being listed twice.
            if (target as Boss != null || fight_System.EnemiesAttacked.Contains(target as Enemy))
                return;

                fight_System.EnemiesAttacked.Add(target as Enemy);
        }
    }

    private bool ChanceToActivateParalysis(int chanceToActivate)
    {
        // Random.Range(0, 101) yields 0 to 100, so a chance of 25 passes on 25 of 101 outcomes.
        int probability = Random.Range(0, 101);
        if (probability >= 1 && probability <= chanceToActivate)
            return true;
        else
            return false;
    }
}
