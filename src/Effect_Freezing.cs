/*
 * Lowers Defence by the ValuesByStakable entry of the current stack level, keeping only one
 * level's cut in place at a time.
 */
using UnityEngine;

public class Effect_Freezing : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.Defence -= ValuesByStakable[1];
    }

    /// <summary>
    /// Each level step first undoes the previous level's cut. With values 2 and 4, the net cut
    /// after level 2 is 4, not 6, provided the levels ran in order.
    /// </summary>
    public override void EffectLevel2(EntityFightStats target)
    {
        target.Defence += ValuesByStakable[1];
        target.Defence -= ValuesByStakable[2];
    }
    public override void EffectLevel3(EntityFightStats target)
    {
        target.Defence += ValuesByStakable[2];
        target.Defence -= ValuesByStakable[3];
    }
    public override void EffectLevel4(EntityFightStats target)
    {
        target.Defence += ValuesByStakable[3];
        target.Defence -= ValuesByStakable[4];
    }
    public override void EffectLevel5(EntityFightStats target)
    {
        target.Defence += ValuesByStakable[4];
        target.Defence -= ValuesByStakable[5];
    }

    /// <summary>
    /// Restores the cut for the current level, which matches the single cut left by the last level
    /// step.
    /// </summary>
    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        target.Defence += ValuesByStakable[Stackablelevel];
    }
}
