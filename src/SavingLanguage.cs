/*
 * Loads the chosen language from PlayerPrefs at start, applies it to LocalizationSystem and raises
 * OnLanguageIsChanged, then saves the language on every later change.
 */
using UnityEngine;
using UnityEngine.Events;

public class SavingLanguage : MonoBehaviour
{
    public UnityEvent OnLanguageIsChanged;

    private LocalizationSystem LocalizationSystem => LocalizationSystem.Instance;
    private void Start()
    {
        LoadLanguage();
        // Added after LoadLanguage, so the startup event does not write back the value just read.
        OnLanguageIsChanged.AddListener(SaveLanguage);
    }

    public void SelectLanguage(int selectedLanguage)
    {
        // The integer is cast directly to Language.
        LocalizationSystem.SelectedLanguage = (Language)selectedLanguage;
        OnLanguageIsChanged.Invoke();
    }

    private void LoadLanguage()
    {
        if (PlayerPrefs.HasKey("Language"))
            LocalizationSystem.SelectedLanguage = (Language)PlayerPrefs.GetInt("Language");
        else
            LocalizationSystem.SelectedLanguage = Language.English;
        OnLanguageIsChanged.Invoke();
    }

    private void SaveLanguage()
    {
        PlayerPrefs.SetInt("Language", (int)LocalizationSystem.SelectedLanguage);
        PlayerPrefs.Save();
    }
}
