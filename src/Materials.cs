/// <summary>
/// Six material kinds, with RareMagicBar as value 0 and the default.
/// </summary>
public enum Materials
{
    RareMagicBar,
    RareMetal,
    RareWood,
    PreciousStones,
    MagicSkin,
    MagicPowder
}
