/*
 * Adds Value to Defence while active and subtracts the same Value when it ends.
 */
using UnityEngine;

public class Effect_ArmorReinforcement : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.Defence += Value;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.Defence -= Value;
    }
}
