/*
 * Subtracts Value from CurrentHP while active and restores that Value when it ends.
 */
using UnityEngine;

public class Effect_PhantomPain : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.CurrentHP -= Value;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.CurrentHP += Value;
    }
}
