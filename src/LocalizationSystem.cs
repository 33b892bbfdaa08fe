/*
 * Keeps one persistent instance holding a dictionary of localized strings for each language, and
 * looks words up by key. The current-language lookup indexes the array by the SelectedLanguage
 * enum value. The explicit-language methods search the array by each dictionary's CurrentLanguage
 * instead.
 */
using AYellowpaper.SerializedCollections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LocalizationSystem : MonoBehaviour
{
    [SerializeField] private LanguageDictionary[] LocalizationLanguages;
    [SerializeField] public Language SelectedLanguage;

    private static LocalizationSystem _instance;
    public static LocalizationSystem Instance => _instance;
    private void Awake()
    {
        // A second instance removes itself; the first one survives scene loads and stays as
        // Instance.
        if (_instance != null && _instance != this)
        {
            Destroy(this);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            _instance = this;
        }
    }

    public string GetLocalizedString(Language language, string keyWord) => GetLanguageDictionary(language).GetLanguageWord(keyWord);
    /// <summary>
    /// Assumes LocalizationLanguages is ordered like the Language enum, since the enum value is
    /// used as the array index.
    /// </summary>
    public string GetLocalizedString(string keyWord) => LocalizationLanguages[GetLanguageIndex()].GetLanguageWord(keyWord);
    public LanguageDictionary GetLanguageDictionary(Language language)
    {
        // If two or more dictionaries share one language, it logs an error and returns null. If
        // there is none, the list is empty and indexing it throws ArgumentOutOfRangeException.
        List<LanguageDictionary> dictionaries = LocalizationLanguages.Where(local => local.CurrentLanguage == language).ToList();
        if (dictionaries.Count >= 2)
        {
            Debug.LogError("Error, several language dictionaries have been noticed");
            return null;
        }
        return dictionaries[0];
    }

    public int GetLanguageIndex()
    {
        return (int)SelectedLanguage;
    }

    public void AddWordInLanguageDictionary(Language language, string keyWord, string value)
    {
        GetLanguageDictionary(language).AddWord(keyWord, value);
    }

    public void CombineLanguageDictionary(Language language, Dictionary<string, string> languageWords)
    {
        LanguageDictionary languageDictionary = GetLanguageDictionary(language);
        // Each pair goes through AddWord, so keys already present keep their old values.
        foreach (KeyValuePair<string, string> pair in languageWords)
        {
            languageDictionary.AddWord(pair.Key, pair.Value);
        }
    }

    [System.Serializable]
    public class LanguageDictionary
    {
        /// <summary>
        /// A serialized dictionary, so words can be edited in the inspector; the languageWords
        /// property returns it typed as Dictionary.
        /// </summary>
        [SerializeField] protected SerializedDictionary<string, string> LanguageWords = new SerializedDictionary<string, string>();
        public Language CurrentLanguage;

        public Dictionary<string, string> languageWords => LanguageWords;

        public void AddWord(string keyWord, string addedWord)
        {
            // An existing key is never overwritten: the duplicate is logged and the new value is
            // dropped.
            if (LanguageWords.ContainsKey(keyWord))
                Debug.LogError("Error!, The dictionary already keeps the word under the code : " + keyWord);
            else
            {
                LanguageWords.TryAdd(keyWord, addedWord);
                Debug.Log(addedWord + " (" + keyWord + ") added success");
            }
        }

        public string GetLanguageWord(string keyWord)
        {
            // A missing key logs an error and returns null rather than throwing.
            if (!languageWords.ContainsKey(keyWord))
            {
                Debug.LogError(keyWord + " is not found in LanguageDictionary");
                return null;
            }
            return languageWords[keyWord];
        }
    }
}
