/*
 * Applies database effect 4 with value 7 and int.MaxValue rounds to the target, then adds 4
 * Defence, which is not taken back.
 */
using UnityEngine;

public class Effect_TheOath : Effects
{

    private int increaseDefence = 4;
    public override void Effect(EntityFightStats target)
    {
        Applying_an_effect.Apply_effect(target, 4, 0, 7, int.MaxValue);
        target.Defence += increaseDefence;
    }
}
