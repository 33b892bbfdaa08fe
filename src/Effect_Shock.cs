/*
 * Lowers Damage by Value while active and gives it back when it ends.
 */
using UnityEngine;

public class Effect_Shock : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.Damage -= Value;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.Damage += Value;
    }
}
