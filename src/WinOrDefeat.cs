/// <summary>
/// Shared index and step values: InitialValue is the first index (and an empty count),
/// ArrayCountOneMinus the last index of the five-entry rarity tables, LuckIncrementStep the gap
/// between two CardRarity ranks.
/// </summary>
public static class WinOrDefeat
{
    public const int InitialValue = 0;
    public const int ArrayCountOneMinus = 4;
    public const int LuckIncrementStep = 5;
}
