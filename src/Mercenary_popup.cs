/*
 * Fills the mercenary popup from one entry of the shared Figure.Mercenary_list, picked by index.
 * The name comes from the entry's per-language name array, the stats get localized labels, and the
 * button for freeing the mercenary is shown. When the list is empty, every text is blanked and
 * that button is hidden.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class Mercenary_popup : MonoBehaviour
{
    [SerializeField]
    private TMP_Text MercenaryName;
    [SerializeField]
    private TMP_Text MercenaryAttackType;
    [SerializeField]
    private TMP_Text MercenaryHP;
    [SerializeField]
    private TMP_Text MercenaryDamage;
    [SerializeField]
    private TMP_Text MercenaryDefense;
    [SerializeField]
    private ToFreeMercenary MercenaryFree;
    public UnityEvent MercenaryUpdate;

    private string getLocalizedWord(string keyWord)
    {
        return LocalizationSystem.Instance.GetLocalizedString(keyWord);
    }

    public void UpdateMercenaryPopup(int index_mercenary)
    {
        // Only emptiness is checked, so a non-empty list with an index outside its range throws
        // from the list indexer.
        if (Figure.Mercenary_list.Count != 0)
        {
            Creature_mercenary mercenaryClass = Figure.Mercenary_list[index_mercenary];
            // Mercenary_name is indexed by the current language index, so it needs one entry per
            // language.
            MercenaryName.text = $"{mercenaryClass.Mercenary_name[LocalizationSystem.Instance.GetLanguageIndex()]}";
            MercenaryAttackType.text = $"{mercenaryClass.Attack_type}";
            MercenaryHP.text = $"{getLocalizedWord("Stats: HP")}: {mercenaryClass.HP}";
            MercenaryDamage.text = $"{getLocalizedWord("Stats: Damage")}: {mercenaryClass.Damage}";
            MercenaryDefense.text = $"{getLocalizedWord("Stats: Defence")}: {mercenaryClass.Defence}";
            MercenaryFree.gameObject.SetActive(true);
        }
        else
        {
            MercenaryName.text = "";
            MercenaryAttackType.text = "";
            MercenaryHP.text = "";
            MercenaryDamage.text = "";
            MercenaryDefense.text = "";
            MercenaryFree.gameObject.SetActive(false);
        }
    }
}
