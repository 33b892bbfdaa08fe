/// <summary>
/// Thirteen enchantment kinds, each naming the stat it changes. Most percent variants follow their
/// flat counterpart. Values are implicit from 0 to 12, so reordering the members changes every
/// value after the moved one.
/// </summary>
public enum EnchantmentsList
{
    ToLuck,
    ToMaxHP,
    ToMaxHpPercent,
    ToTheDefense,
    ToDamage,
    ToResistDirectAttacksPercent,
    ToRegenerationSkills,
    ToRegenerationSkillsPercent,
    ToMultipleSkillDamage,
    ToMultipleSkillDamagePercent,
    ToSingleSkillDamage,
    ToSingleSkillDamagePercent,
    MercenaryDamage
}
