/// <summary>
/// Enchantment polarity: Positive is 0 and the default, and Negative is 1.
/// </summary>
public enum EnchantmentType
{
    Positive,
    Negative
}
