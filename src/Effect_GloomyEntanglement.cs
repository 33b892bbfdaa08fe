/*
 * At any stack level, each call takes 10 CurrentHP, 1 Defence and 1 Damage from the target. When
 * the effect ends below stack level 4, it gives back each amount times the stack level, e.g. level
 * 3 returns 30 HP, 3 Defence and 3 Damage.
 */
using UnityEngine;

public class Effect_GloomyEntanglement : Effects
{
    private int DecreaseDamage = 1;
    private int DecreaseDefence = 1;
    private int DecreaseCurrentHP = 10;

    public override void Effect(EntityFightStats target) => DecreaseStats(target);
    public override void EffectLevel2(EntityFightStats target) => DecreaseStats(target);
    public override void EffectLevel3(EntityFightStats target) => DecreaseStats(target);
    public override void EffectLevel4(EntityFightStats target) => DecreaseStats(target);
    public override void EffectLevel5(EntityFightStats target) => DecreaseStats(target);

    public override void EffectAfterTheEnd(EntityFightStats target)
    {
        // At level 4 or 5 nothing is given back.
        if (Stackablelevel >= 4)
            return;

        target.CurrentHP += DecreaseCurrentHP * Stackablelevel;
        target.Defence += DecreaseDefence * Stackablelevel;
        target.Damage += DecreaseDamage * Stackablelevel;
    }

    private void DecreaseStats(EntityFightStats target)
    {
        target.CurrentHP -= DecreaseCurrentHP;
        target.Defence -= DecreaseDefence;
        target.Damage -= DecreaseDamage;
    }
}
