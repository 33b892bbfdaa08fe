/*
 * Rerolls the right corner field's shop for a material price. It resolves the shop field from the
 * spawner's current right field type, pays, asks that field to reroll its goods, destroys the slot
 * objects already shown and has the spawner build new ones.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class RightSideRerol : MonoBehaviour
{
    [SerializeField] private Materials UsedMaterial;
    [SerializeField] private int RerolPrice;

    [SerializeField] private SpawnConsumablesCornerFields _spawnConsumables;

    /// <summary>
    /// City maps to Corner[1] and Blacksmith to Corner[2]; any other type yields null.
    /// </summary>
    protected CornerFields CurrentRightSideField
    {
        get
        {
            Field_planes field = MainInformation.Instance.Fields;
            switch (_spawnConsumables.CurrentTypeRightField)
            {
                default: return null;
                case CornerTypeFields.City:  return field.Corner[1].GetComponentInChildren<CornerFields>();    
                case CornerTypeFields.Blacksmith: return field.Corner[2].GetComponentInChildren<CornerFields>();  
            }
        }
    }

    protected Material_count Materials => ConsumablesLinks.Instance.Materials;

    public void OnClickRerol()
    {
        // The fallback runs before the reference is first used, in CurrentRightSideField.
        if (!_spawnConsumables) _spawnConsumables = GetComponent<SpawnConsumablesCornerFields>();

        // materials.material[Number_of_material]の数値がRerolPrice未満であれば、何もしない
        // A right field other than City or Blacksmith has no shop to reroll, so nothing is paid.
        if (CurrentRightSideField && Materials.material[Materials.GetMaterialListIndexByMaterial(UsedMaterial)].count >= RerolPrice)
        {
            // materials.material[Number_of_material]の数値を-RerolPriceする
            Materials.material[Materials.GetMaterialListIndexByMaterial(UsedMaterial)].RemoveMaterial(RerolPrice);

            // 商品をリロールするメソッドを呼び出す
            CurrentRightSideField.RerolConsumables();

            //そもそももう生成されていた商品を全削除
            for (int i = 0; i < _spawnConsumables.SpawnedSlotsPrefabs.Count; i++)
            {
                Destroy(_spawnConsumables.SpawnedSlotsPrefabs[i].gameObject);
            }
            // Clearing after the loop keeps the list free of destroyed objects before
            // SpawnConsumables fills it again.
            _spawnConsumables.SpawnedSlotsPrefabs.Clear();

            // Runs after RerolConsumables so that the new slots show the rerolled goods.
            _spawnConsumables.SpawnConsumables();
        }
    }
}
