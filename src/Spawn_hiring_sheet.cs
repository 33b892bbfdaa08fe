/*
 * Builds the mercenary offer cards from the city corner field's stored hiring sheets. The
 * pre-placed sheet objects are matched to the stored entries by index. Entries no longer for sale
 * have their object destroyed, and the rest get their slot, mercenary, texts, price, impact icons
 * and rarity outline. Names and impacts are taken for the current language index, and stat labels
 * go through the localization system.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Spawn_hiring_sheet : MonoBehaviour
{
    [SerializeField] private GameObject[] hiringSheets;
    public GameObject[] HiringSheets => hiringSheets;

    private string getLocalizedWord(string keyWord)
    {
        return LocalizationSystem.Instance.GetLocalizedString(keyWord);
    }

    /// <summary>
    /// Corner[1] is read as the city corner; the property searches children on every access, and
    /// SpawnHiringSheets reads it several times per slot.
    /// </summary>
    private CornerFields cityCornerField
    {
        get
        {
            Field_planes fields = MainInformation.Instance.Fields;
            return fields.Corner[1].GetComponentInChildren<CornerFields>();
        }
    }

    public void SpawnHiringSheets()
    {
        // The loop runs over the stored entries, so hiringSheets needs at least as many objects as
        // there are entries.
        for (int i = 0; i < cityCornerField.Hiring_Sheets.Length; i++)
        {
            //If the creature image is not visible, GameObject is destroyed
            if (!cityCornerField.Hiring_Sheets[i].IsBuyActive)
            {
                Destroy(HiringSheets[i]);
            }
            else
            {
                Hiring_sheet CurrentHiringSheet = HiringSheets[i].GetComponent<Hiring_sheet>();

                // The stored slot number is copied rather than the loop index, because
                // HireMercenary uses it to mark the entry as sold.
                CurrentHiringSheet.Slot = cityCornerField.Hiring_Sheets[i].Slot;

                CurrentHiringSheet.CurrentMercenary = cityCornerField.Hiring_Sheets[i].Mercenary;

                SpawnTextMercenary(CurrentHiringSheet);
                SpawnMaterials(CurrentHiringSheet, i);
                SpawnImpacts(CurrentHiringSheet);
                SpawnOutlineColor(CurrentHiringSheet);
            }
        }
    }

    private void SpawnTextMercenary(Hiring_sheet currentHiringSheet)
    {
        currentHiringSheet.HiringSheetImage.sprite = currentHiringSheet.CurrentMercenary.Mercenary_sprite;
        // A missing name for the current language becomes an empty text.
        currentHiringSheet.MercenaryName.text = currentHiringSheet.CurrentMercenary.Mercenary_name[LocalizationSystem.Instance.GetLanguageIndex()] ?? "";

        // Each stat line is the localized label, a colon and the value; for example, a label L and
        // the value 120 give "L: 120".
        currentHiringSheet.MercenaryType.text = string.Format("{0}: {1}", getLocalizedWord("Entity: Type"), currentHiringSheet.CurrentMercenary.Attack_type);

        currentHiringSheet.MercenaryHP.text = string.Format("{0}: {1}", getLocalizedWord("Stats: HP"), currentHiringSheet.CurrentMercenary.HP);

        currentHiringSheet.MercenaryDefense.text = string.Format("{0}: {1}", getLocalizedWord("Stats: Defence"), currentHiringSheet.CurrentMercenary.Defence);

        currentHiringSheet.MercenaryDamage.text = string.Format("{0}: {1}", getLocalizedWord("Stats: Damage"), currentHiringSheet.CurrentMercenary.Damage);

    }

    private void SpawnImpacts(Hiring_sheet currentHiringSheet)
    {
        // Only the first N impact icons are activated and filled, where N is the mercenary's
        // impact count. Icons beyond N keep their earlier state, and Impacts must hold at least N
        // entries.
        if (currentHiringSheet.CurrentMercenary.ImpactOfMercenaries != null)
        {
            int impactCount = currentHiringSheet.CurrentMercenary.ImpactOfMercenaries.Length;
            for (int i = 0; i < impactCount; i++)
            {
                currentHiringSheet.Impacts[i].gameObject.SetActive(true);
                currentHiringSheet.Impacts[i].ImpactName = currentHiringSheet.CurrentMercenary.ImpactOfMercenaries[i].ImpactNames[LocalizationSystem.Instance.GetLanguageIndex()];
                currentHiringSheet.Impacts[i].ImpactDescription = currentHiringSheet.CurrentMercenary.ImpactOfMercenaries[i].ImpactDescriptions[LocalizationSystem.Instance.GetLanguageIndex()];
                currentHiringSheet.Impacts[i].GetComponent<Image>().sprite = currentHiringSheet.CurrentMercenary.ImpactOfMercenaries[i].ImpactSprite;
            }
        }
    }

    private void SpawnMaterials(Hiring_sheet currentHiringSheet, int index)
    {
        currentHiringSheet.UsedMaterial.Material = cityCornerField.Hiring_Sheets[index].UsedMaterial.Material;
        currentHiringSheet.UsedMaterial.Price = cityCornerField.Hiring_Sheets[index].UsedMaterial.Price;
        // Only the number is shown; the material is not part of the text.
        currentHiringSheet.UsedMaterial.Material_text.text = currentHiringSheet.UsedMaterial.Price.ToString();
    }
    private void SpawnOutlineColor(Hiring_sheet currentHiringSheet)
    {
        int colorCount = currentHiringSheet.Colors.Length;
        for (int x = 0; x < colorCount; x++)
        {
            // Every matching color is applied in turn, so the last match wins; with no match the
            // outline keeps its color.
            if (currentHiringSheet.Colors[x].Card_Rare == currentHiringSheet.CurrentMercenary.Mercenary_rarity)
            {
                currentHiringSheet.HiringSheetOutline.color = currentHiringSheet.Colors[x].Card_color;
            }
        }
    }
}
