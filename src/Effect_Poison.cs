/*
 * Subtracts Value from CurrentHP on each call and never restores it.
 */
using UnityEngine;

public class Effect_Poison : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.CurrentHP -= Value;
    }
}
