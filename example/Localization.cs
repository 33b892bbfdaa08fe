// The host's part: LocalizationSystem's dictionaries, one a language (English words in every
// slot, Russian in the Русский one), with every key the code looks up.
using System.Linq;
using AYellowpaper.SerializedCollections;
using UnityEngine;

public static class Localization
{
    private static readonly (string key, string english, string russian)[] Words =
    {
        ("Main: Points", "points", "очков"),
        ("Main: Round", "Round", "Раунд"),
        ("Main: Wave", "Wave", "Волна"),
    };

    public static LocalizationSystem.LanguageDictionary[] Dictionaries() =>
        System.Enum.GetValues(typeof(Language)).Cast<Language>().Select(language =>
        {
            var dictionary = new LocalizationSystem.LanguageDictionary { CurrentLanguage = language };
            var words = new SerializedDictionary<string, string>();
            foreach (var (key, english, russian) in Words) words[key] = language == Language.Русский ? russian : english;
            Engine.Set(dictionary, "LanguageWords", words);
            return dictionary;
        }).ToArray();
}
