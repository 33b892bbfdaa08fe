/*
 * Adds Value to Damage while active and subtracts the same Value when it ends.
 */
using UnityEngine;

public class Effect_IncreasingTheAttack : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.Damage += Value;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.Damage -= Value;
    }
}
