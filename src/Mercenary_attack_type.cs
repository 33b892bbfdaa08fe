/// <summary>
/// Mercenary attack reach: Melee (0, the default) or Range (1).
/// </summary>
public enum Mercenary_attack_type
{
    Melee,
    Range
}
