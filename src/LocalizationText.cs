/*
 * Sets this object's TMP_Text to the LanguageText entry for the selected language. It does this at
 * start and, if enabled, whenever SavingLanguage reports a language change.
 */
using TMPro;
using UnityEngine;

public class LocalizationText : MonoBehaviour
{
    /// <summary>
    /// Indexed by the Language enum value, so the entries must follow that enum's order.
    /// </summary>
    [SerializeField] private string[] LanguageText;

    [Header("Text update")]
    [SerializeField] private bool OnLanguageSettings;
    [SerializeField] private bool OnChangeTextOfLanguage;
    [SerializeField] private SavingLanguage LanguageSettings;

    private int SelectedLanguageIndex => (int)LocalizationSystem.Instance.SelectedLanguage;

    private void Awake()
    {

        // Subscribing in Awake lets this text also catch the change event that SavingLanguage
        // raises from its Start.
        if (OnLanguageSettings)
        {
            // With no SavingLanguage assigned, the first one found in the scene is used.
            if (!LanguageSettings)
            {
                LanguageSettings = FindObjectOfType<SavingLanguage>();
                LanguageSettings.OnLanguageIsChanged.AddListener(ChangeText);
            }
            else
                LanguageSettings.OnLanguageIsChanged.AddListener(ChangeText);
        }
    }

    private void Start()
    {
        if (OnChangeTextOfLanguage)
            ChangeText();
    }

    private void ChangeText()
    {
        if (GetComponent<TMP_Text>() == null)
        {
            Debug.LogError("Text is not found");
            return;
        }
        else
        {
            GetComponent<TMP_Text>().text = LanguageText[SelectedLanguageIndex];
        }
    }
}
