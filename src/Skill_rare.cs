/// <summary>
/// Skill rarity. Default is -100, the others step by 5 from 0, and Mystical jumps to 50.
/// </summary>
public enum Skill_rare
{
    Default = -100,
    Uncommon = 0,
    Common = 5,
    Rare = 10,
    UltraRare = 15,
    Legendary = 20,
    Mystical = 50
}
