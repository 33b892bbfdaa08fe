// The host's part: EnchantmentStats' value records, one for each EnchantmentsList entry in enum
// order (names in every language slot; a '%' in the name shows the value as a percent; values by
// level 1..5, index 0 unused as in EnchantmentsUpgrade's price table).
using System.Linq;

/// <summary>
/// Turns the fixed table below into the value records that EnchantmentStats is given, one record
/// per table row, kept in the table's order.
/// </summary>
public static class EnchantmentRecords
{
    /// <summary>
    /// Each values array has six entries, so a level can index it directly. For example, ToMaxHP at
    /// level 3 reads values[3], which is 15, and at level 5 reads 30. Adding an enum entry needs a
    /// row at the matching position.
    /// </summary>
    private static readonly (EnchantmentsList type, string english, string russian, int[] values)[] Records =
    {
        (EnchantmentsList.ToLuck, "Luck", "Удача", new[] { 0, 1, 2, 3, 4, 5 }),
        (EnchantmentsList.ToMaxHP, "Max HP", "Макс. здоровье", new[] { 0, 5, 10, 15, 20, 30 }),
        (EnchantmentsList.ToMaxHpPercent, "Max HP %", "Макс. здоровье %", new[] { 0, 2, 4, 6, 8, 10 }),
        (EnchantmentsList.ToTheDefense, "Defence", "Защита", new[] { 0, 1, 2, 3, 4, 6 }),
        (EnchantmentsList.ToDamage, "Damage", "Урон", new[] { 0, 1, 2, 4, 6, 8 }),
        (EnchantmentsList.ToResistDirectAttacksPercent, "Resist %", "Сопротивление %", new[] { 0, 2, 4, 6, 8, 10 }),
        (EnchantmentsList.ToRegenerationSkills, "Skill healing", "Лечение навыков", new[] { 0, 1, 2, 3, 5, 7 }),
        (EnchantmentsList.ToRegenerationSkillsPercent, "Skill healing %", "Лечение навыков %", new[] { 0, 2, 4, 6, 8, 10 }),
        (EnchantmentsList.ToMultipleSkillDamage, "Multiple skill damage", "Урон массовых навыков", new[] { 0, 1, 2, 3, 5, 7 }),
        (EnchantmentsList.ToMultipleSkillDamagePercent, "Multiple skill damage %", "Урон массовых навыков %", new[] { 0, 2, 4, 6, 8, 10 }),
        (EnchantmentsList.ToSingleSkillDamage, "Single skill damage", "Урон одиночных навыков", new[] { 0, 1, 2, 3, 5, 7 }),
        (EnchantmentsList.ToSingleSkillDamagePercent, "Single skill damage %", "Урон одиночных навыков %", new[] { 0, 2, 4, 6, 8, 10 }),
        (EnchantmentsList.MercenaryDamage, "Mercenary damage", "Урон наёмника", new[] { 0, 1, 2, 3, 5, 7 }),
    };

    /// <summary>
    /// Each call builds new record objects. Build.Languages fills every language slot with the
    /// English name except the Русский slot, which gets the Russian one, such as "Удача" for
    /// ToLuck.
    /// </summary>
    public static EnchantmentStats.EnchantmentsValues[] Values() => Records.Select(r => new EnchantmentStats.EnchantmentsValues
    {
        EnchantmentType = r.type, EnchantmentNames = Build.Languages(r.english, r.russian), EnchantmetsValues = r.values,
    }).ToArray();
}
