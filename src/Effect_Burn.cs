/*
 * Subtracts Value from CurrentHP on each call and never gives it back.
 */
using UnityEngine;

public class Effect_Burn : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.CurrentHP -= Value;
    }
}
