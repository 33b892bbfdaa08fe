/*
 * Shows the main stats of a selectable class in the hint popup and keeps them in the current
 * language. StatsUpdate stores the class and redraws at once. One second after Start, ChangeText
 * is also subscribed to the language-change event, so later language switches redraw the same
 * class.
 */
using TMPro;
using UnityEngine;

public class Popup_hint : MonoBehaviour
{
    [Header("UI Parts")]
    [SerializeField]
    private TMP_Text Class;
    [SerializeField]
    private TMP_Text HP;
    [SerializeField]
    private TMP_Text Defence;
    [SerializeField]
    private TMP_Text Damage;
    [SerializeField]
    private TMP_Text Material_multiplier;
    [SerializeField]
    private TMP_Text Luck;
    [SerializeField]
    private TMP_Text Dice;

    [Header("Other")]
    [SerializeField]
    private SelectableClass SelectedClass;
    [SerializeField]
    private SavingLanguage LanguageSettings;

    public void Start()
    {
        // Invoke calls the method by name after one second, so a language change before then does
        // not refresh the text.
        Invoke("OnLanguageIsChanged", 1);
    }

    private void OnLanguageIsChanged()
    {
        LanguageSettings.OnLanguageIsChanged.AddListener(ChangeText);
    }

    public void StatsUpdate(SelectableClass selectClass)
    {
        SelectedClass = selectClass;
        ChangeText();
    }

    private void ChangeText()
    {
        // Nothing is drawn until StatsUpdate has set a class, so the texts are left untouched
        // until then.
        if (SelectedClass)
        {
            string points = LocalizationSystem.Instance.GetLocalizedString("Main: Points");
            Class.text = $"{SelectedClass.CurrentClass.ClassName[(int)LocalizationSystem.Instance.SelectedLanguage]}";
            HP.text = $"{SelectedClass.CurrentClass.ClassMainStats.HP} {points}";
            Damage.text = $"{SelectedClass.CurrentClass.ClassMainStats.WeaponDamage} {points}";
            Defence.text = $"{SelectedClass.CurrentClass.ClassMainStats.Defence} {points}";
            Material_multiplier.text = $"{SelectedClass.CurrentClass.ClassMainStats.MaterialMultiplier}%";
            Luck.text = $"{SelectedClass.CurrentClass.ClassMainStats.Luck} {points}";
            // The dice number gets a D prefix, so 6 becomes "D6". The multiplier line above ends
            // with a % sign instead of the points word.
            Dice.text = $"D{SelectedClass.CurrentClass.ClassMainStats.DefaultDice.DiceNumber}";
        }
    }
}
