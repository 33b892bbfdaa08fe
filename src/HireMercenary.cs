/*
 * Handles a click on a hiring sheet. If the figure's list holds no mercenary and the player has
 * enough of the sheet's material, it pays the price, adds the sheet's mercenary to the list,
 * refreshes the mercenary popup, marks the slot as sold on the current corner field and destroys
 * the sheet.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HireMercenary : MonoBehaviour
{
    /// <summary>
    /// Once set, every later call on this component returns at once, so one component buys at most
    /// once.
    /// </summary>
    protected bool ItsBought = false;
    protected int usedMaterialIndex;
    protected Material_count material
    {
        get
        {
            Material_count materials = ConsumablesLinks.Instance.Materials;
            if (!materials) materials = FindObjectOfType<Material_count>();
            return materials;
        }
    }

    public void OnHireAMercenary(Hiring_sheet hiringSheet)
    {
        if(!ItsBought)
        {
            //Maximum hiring restriction
            if (Figure.Mercenary_list != null && Figure.Mercenary_list.Count > 0) {
                // A list that already holds any entry blocks the hire before any price is checked.
                return;
            }
            usedMaterialIndex = material.GetMaterialListIndexByMaterial(hiringSheet.UsedMaterial.Material);
            if (material.material[usedMaterialIndex].count >= hiringSheet.UsedMaterial.Price)
            {
                //Setting for purchases
                ItsBought = true;

                //Removing material from the player as a purchase
                material.material[usedMaterialIndex].RemoveMaterial(hiringSheet.UsedMaterial.Price);

                //Adding a mercenary to the player's list
                Figure.Mercenary_list.Add(hiringSheet.CurrentMercenary);

                PopupSingleton.Instance.MercenaryPopup.MercenaryUpdate.Invoke();
                if(MainInformation.Instance.CurrentField.GetComponent<CornerFields>())
                {
                    // Clearing IsBuyActive for the sheet's stored slot makes Spawn_hiring_sheet
                    // destroy that slot's sheet when sheets are built from this data again.
                    MainInformation.Instance.CurrentField.GetComponent<CornerFields>().Hiring_Sheets[hiringSheet.Slot].IsBuyActive = false;
                }
                Destroy(hiringSheet.gameObject);
            }
        }
    }
}
