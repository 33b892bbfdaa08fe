/*
 * Lowers Defence by Value while active and gives the same Value back when it ends.
 */
using UnityEngine;

public class Effect_BrokenArmor : Effects
{

    public override void Effect(EntityFightStats target)
    {
        target.Defence -= Value;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.Defence += Value;
    }
}
