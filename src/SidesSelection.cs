/// <summary>
/// How sides are selected: Default (0) or Random (1).
/// </summary>
public enum SidesSelection
{
    Default,
    Random
}
