// The host's part: LocalizationSystem's dictionaries, one a language (English words in every
// slot, Russian in the Русский one), with every key the code looks up.
using System.Linq;
using AYellowpaper.SerializedCollections;
using UnityEngine;

/// <summary>
/// Builds the LocalizationSystem's per-language word tables from one shared list, so every language
/// carries exactly the same set of keys and a lookup that succeeds in one language also finds an
/// entry in the other.
/// </summary>
public static class Localization
{
    /// <summary>
    /// Each entry is a lookup key with its text in both languages. A key listed twice is not
    /// rejected: the indexer assignment in Dictionaries lets the later entry's text overwrite the
    /// earlier one.
    /// </summary>
    private static readonly (string key, string english, string russian)[] Words =
    {
        ("Main: Points", "points", "очков"),
        ("Main: Round", "Round", "Раунд"),
        ("Main: Wave", "Wave", "Волна"),
        ("Stats: HP", "HP", "Здоровье"),
        ("Stats: Damage", "Damage", "Урон"),
        ("Stats: Defence", "Defence", "Защита"),
        ("Stats: ToTheResult", "To the result", "К результату"),
        ("HP: Immortality", "Immortal", "Бессмертие"),
        ("Entity: Type", "Type", "Тип"),
        ("Consumables: Card", "Card", "Карта"),
        ("Consumables: TemporaryDice", "Temporary dice", "Временный кубик"),
        ("Figure: Skill", "Skill", "Навык"),
        ("Skill: DamageSkill", "Damage skill", "Атакующий навык"),
        ("Skill: MultipleDamageSkill", "Multiple damage skill", "Массовый атакующий навык"),
        ("Skill: HealingSkill", "Healing skill", "Лечащий навык"),
        ("Skill: PassiveSkill", "Passive skill", "Пассивный навык"),
        ("Skill: NumberOfCharges", "Charges", "Заряды"),
        ("DamageSkill: SkillInfo", "Deals", "Наносит"),
        ("DamageSkill: MultipleSkillInfo", "Targets:", "Целей:"),
        ("HealingSkill: SkillInfo", "Heals", "Лечит"),
        ("Effect: Effect", "Effect", "Эффект"),
        ("Effect: Buff", "Buff", "Усиление"),
        ("Effect: Debuff", "Debuff", "Ослабление"),
        ("Effect: EndOfTheEffect", "Ends in", "Закончится через"),
        ("Effect: Infinite effect", "Infinite effect", "Бесконечный эффект"),
        ("Impact: Impact", "Impact", "Влияние"),
    };

    /// <summary>
    /// Returns one dictionary per Language enum value, in the order Enum.GetValues yields them.
    /// Each call builds a fresh array with fresh dictionaries, so callers never share instances.
    /// </summary>
    public static LocalizationSystem.LanguageDictionary[] Dictionaries() =>
        System.Enum.GetValues(typeof(Language)).Cast<Language>().Select(language =>
        {
            var dictionary = new LocalizationSystem.LanguageDictionary { CurrentLanguage = language };
            var words = new SerializedDictionary<string, string>();
            // Only Русский takes the Russian column and every other language value gets the
            // English text. A new enum member without its own branch here therefore falls back to
            // English. For example, "Main: Wave" maps to "Волна" under Русский and to "Wave"
            // otherwise.
            foreach (var (key, english, russian) in Words) words[key] = language == Language.Русский ? russian : english;
            // The table is stored through Engine.Set by the field name "LanguageWords", so this
            // string has to match the field name declared in LocalizationSystem.
            Engine.Set(dictionary, "LanguageWords", words);
            return dictionary;
        }).ToArray();
}
