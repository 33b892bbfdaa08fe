/*
 * Shows each enchantment's net value, positive minus negative, in a text field, and refreshes all
 * of them whenever EnchantmentStats raises OnEnchantmentsChanged.
 */
using TMPro;
using UnityEngine;

public class Enchantments_popup : MonoBehaviour
{
    [SerializeField] private EnchantmentStats Stats;

    [SerializeField] TMP_Text[] ValuesText;

    private void Start()
    {
        Stats.OnEnchantmentsChanged.AddListener(UpdateStatsText);
        // Invoking the event once right after subscribing fills the texts at startup instead of
        // waiting for the first change.
        Stats.OnEnchantmentsChanged.Invoke();
    }

    public void UpdateStatsText()
    {
        for (int i = 0; i < ValuesText.Length; i++)
        {
            // The text index doubles as the EnchantmentsList value, so ValuesText must be ordered
            // like that enum.
            EnchantmentsList list = (EnchantmentsList)i;
            EnchantmentStats.EnchantmentsValues values = Stats.GetEnchantmentValuesByList(list);
            Enchantments positive = Stats.GetEnchantmentByType(list, EnchantmentType.Positive);
            Enchantments negative = Stats.GetEnchantmentByType(list, EnchantmentType.Negative);


            // A '%' in the localized name selects a percent suffix: positive 15 and negative 5
            // give "10%", otherwise "10" followed by the localized points word.
            if (values.EnchantmentNames[LocalizationSystem.Instance.GetLanguageIndex()].Contains('%'))
                ValuesText[i].text = string.Format("{0}%", positive.Value - negative.Value);
            else
            {
                ValuesText[i].text = string.Format("{0}{1}", positive.Value - negative.Value, LocalizationSystem.Instance.GetLocalizedString("Main: Points"));
            }
        }
    }
}
