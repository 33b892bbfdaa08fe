/*
 * Takes from CurrentHP the ValuesByStakable entry for the current stack level, indexed 1 to 5.
 * Slot 0 is never read, and level 5 needs six entries. Nothing is restored when it ends.
 */
using UnityEngine;

public class Effect_Bleeding : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.CurrentHP -= ValuesByStakable[1];
    }

    public override void EffectLevel2(EntityFightStats target)
    {
        target.CurrentHP -= ValuesByStakable[2];
    }

    public override void EffectLevel3(EntityFightStats target)
    {
        target.CurrentHP -= ValuesByStakable[3];
    }
    public override void EffectLevel4(EntityFightStats target)
    {
        target.CurrentHP -= ValuesByStakable[4];
    }

    public override void EffectLevel5(EntityFightStats target)
    {
        target.CurrentHP -= ValuesByStakable[5];
    }
}
