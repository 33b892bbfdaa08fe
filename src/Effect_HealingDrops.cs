/*
 * Raises MaxHP by the ValuesByStakable entry of the current stack level. Each level step swaps the
 * previous level's bonus for its own, so with values 10 and 15 the bonus after level 2 is 15.
 */
using UnityEngine;

public class Effect_HealingDrops : Effects
{
    public override void Effect(EntityFightStats target)
    {
        target.MaxHP += ValuesByStakable[1];
    }

    public override void EffectLevel2(EntityFightStats target)
    {
        target.MaxHP -= ValuesByStakable[1];
        target.MaxHP += ValuesByStakable[2];
    }
    public override void EffectLevel3(EntityFightStats target)
    {
        target.MaxHP -= ValuesByStakable[2];
        target.MaxHP += ValuesByStakable[3];
    }
    public override void EffectLevel4(EntityFightStats target)
    {
        target.MaxHP -= ValuesByStakable[3];
        target.MaxHP += ValuesByStakable[4];
    }
    public override void EffectLevel5(EntityFightStats target)
    {
        target.MaxHP -= ValuesByStakable[4];
        target.MaxHP += ValuesByStakable[5];
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        // Removing the bonus can leave CurrentHP above the new MaxHP, so it is clamped into the
        // range 0 to MaxHP.
        target.MaxHP -= ValuesByStakable[Stackablelevel];
        target.CurrentHP = Mathf.Clamp(target.CurrentHP, 0, target.MaxHP);
    }
}
