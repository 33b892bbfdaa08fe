/// <summary>
/// Targeting mode: Target (0, the default) or Random (1).
/// </summary>
public enum SubType
{
    Target,
    Random
}
