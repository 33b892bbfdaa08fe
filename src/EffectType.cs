/// <summary>
/// Effect polarity: Debuff is 0 and the default, and Buff is 1.
/// </summary>
public enum EffectType
{
    Debuff,
    Buff
}
