/// <summary>
/// Mercenary rarity: Starter is -1, then Uncommon 0, Common 1 and Rare 2.
/// </summary>
public enum MercenaryRarity
{
    Starter = -1,
    Uncommon = 0,
    Common = 1,
    Rare = 2
}
