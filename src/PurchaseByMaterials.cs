/*
 * Base for shop purchases paid in materials. MaterialIsEnough compares the first two cost entries
 * with the Material_count totals, and Purchase then deducts every entry. Subclasses call the check
 * first, because removal has no floor, and use ItsBought to block repeat buys.
 */
using UnityEngine;

public class PurchaseByMaterials : MonoBehaviour
{
    protected bool ItsBought;
    protected Material_count materialCount => ConsumablesLinks.Instance.Materials;
    protected bool MaterialIsEnough(UsedMaterial[] materials)
    {
        // A cost whose material has no entry maps to the ArrayIndexes.FIRST_INDEX entry.
        int firstIndex = materialCount.GetMaterialListIndexByMaterial(materials[WinOrDefeat.InitialValue].Material);
        int secondaIndex = materialCount.GetMaterialListIndexByMaterial(materials[ArrayIndexes.NEXT_ELEMENT_INDEX].Material);
        bool FirstMaterialIsEnough = false;
        bool SecondMaterialIsEnough = false;
        // Equality is enough; for example, a price of 30 against a count of 30 passes.
        if (materials[WinOrDefeat.InitialValue].Price <= materialCount.material[firstIndex].count)
        {
            FirstMaterialIsEnough = true;
        }
        if (materials[ArrayIndexes.NEXT_ELEMENT_INDEX].Price <= materialCount.material[secondaIndex].count)
        {
            SecondMaterialIsEnough = true;
        }
        if (FirstMaterialIsEnough && SecondMaterialIsEnough) return true;
        else return false;
    }
    protected void Purchase(UsedMaterial[] materials)
    {
        // Deducts every entry, while MaterialIsEnough checks only the first two.
        for (int i = 0; i < materials.Length; i++)
        {
            int materialIndex = materialCount.GetMaterialListIndexByMaterial(materials[i].Material);
            materialCount.material[materialIndex].RemoveMaterial(materials[i].Price);
        }
    }
}
