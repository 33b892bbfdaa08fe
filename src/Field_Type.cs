/// <summary>
/// Seven kinds of board field, with BiomeField first as value 0 and the default.
/// </summary>
public enum Field_Type
{
    BiomeField,
    EventField,
    SpecialField,
    CornerField,
    StartField,
    BossField,
    SecretField
}
