/// <summary>
/// Effect subtype: SingleStroke (0, the default) or MultiStroke (1).
/// </summary>
public enum EffectSubtype
{
    SingleStroke,
    MultiStroke
}
