/*
 * Deals no damage itself. Each level step sets Value to 6 times the stack level, e.g. 18 at level
 * 3. When the effect ends, it applies database effect 8 to the target with that Value as the value
 * override.
 */
using UnityEngine;

public class Effect_PunishingFire : Effects
{
    public override void Effect(EntityFightStats target)
    {
        Value = 6;
    }
    public override void EffectLevel2(EntityFightStats target)
    {
        Value = 6 * Stackablelevel;
    }
    public override void EffectLevel3(EntityFightStats target)
    {
        Value = 6 * Stackablelevel;
    }
    public override void EffectLevel4(EntityFightStats target)
    {
        Value = 6 * Stackablelevel;
    }
    public override void EffectLevel5(EntityFightStats target)
    {
        Value = 6 * Stackablelevel;
    }

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        int effectID = 8;
        Applying_an_effect.Apply_effect(target, effectID, 0, Value);
    }
}
