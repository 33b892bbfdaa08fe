/// <summary>
/// Card rarity tiers. Special sits at -100, and the rest step by 5 from 0 to 20.
/// </summary>
public enum CardRarity
{
    Special = -100,
    Uncommon = 0,
    Common = 5,
    Rare = 10,
    UltraRare = 15,
    Legendary = 20
}
