/*
 * Tracks the player's material amounts. Each Materials_list entry pairs a material with its count,
 * icon and text label. Every change goes through an entry method, which rewrites the label and
 * raises OnCountChanged; Start subscribes UpdateMaterialText to each entry and shows the initial
 * counts. Lookups by material scan the entries in order. MaterialsGiveByField grants a luck-scaled
 * amount for each material a field drops, and the first instance registers itself in
 * ConsumablesLinks.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using static Material_count;

public class Material_count : MonoBehaviour
{
    [System.Serializable]
    public class Materials_list
    {
        public Materials Material_name;
        public int count;
        public Sprite Material_icon;
        public TMP_Text count_text;
        public UnityEvent<Materials_list, int> OnCountChanged; 
        public void AddMaterial(Figure Figure,bool isCustomCount = false, int customCount = 0)
        {
            // Grants 20 × (multiplier + Luck/10), rounded to the nearest integer; for example, a
            // multiplier of 1.5 with a zero luck term gives 30.
            count += Mathf.RoundToInt(20f * (Figure.FigureMainStats.MaterialMultiplier + (Figure.FigureMainStats.Luck / 10)));
            if (isCustomCount) count += customCount;
            count_text.text = count.ToString();
            OnCountChanged.Invoke(this, count);
        }
        public void AddMaterial(int customCount)
        {
            count += customCount;
            count_text.text = count.ToString();
            OnCountChanged.Invoke(this, count);
        }
        public void RemoveMaterial(int Count)
        {
            // There is no floor here, so counts can go negative; purchases check MaterialIsEnough
            // before removing.
            count -= Count;
            count_text.text = count.ToString();
            OnCountChanged.Invoke(this, count);
        }
        public void SelectMaterial(int Count)
        {
            // Sets an absolute amount rather than adding to the count.
            count = Count;
            count_text.text = count.ToString();
            OnCountChanged.Invoke(this, count);
        }
    }
    public Figure Figure;
    public Materials_list[] material;
    public Materials[] All_materials;
    private void Awake()
    {
        if (!ConsumablesLinks.Instance.Materials) ConsumablesLinks.Instance.Materials = this;
    }
    private void Start()
    {
        for (int i = 0; i < material.Length; i++)
        {
            material[i].OnCountChanged.AddListener(UpdateMaterialText);
            material[i].count_text.text = material[i].count.ToString();
        }
    }
    public Sprite MaterialSprite(Materials UsedMaterial)
    {
        for (int i = 0; i < material.Length; i++)
        {
            if (UsedMaterial == material[i].Material_name) return material[i].Material_icon;
        }
        // Null means no entry lists that material.
        return null;
    }
    public int GetMaterialListIndexByMaterial(Materials UsedMaterial)
    {
        for (int i = 0; i < material.Length; i++)
        {
            if (material[i].Material_name == UsedMaterial) return i;
        }
        // An unlisted material maps to the ArrayIndexes.FIRST_INDEX entry, so callers act on that
        // entry instead of failing.
        return ArrayIndexes.FIRST_INDEX;
    }
    public Materials RandomMaterial()
    {
        return All_materials[Random.Range(0, All_materials.Length)];
    }
    public void UpdateMaterialText(Materials_list material, int Count)
    {
        material.count_text.text = Count.ToString();
    }
    public void MaterialsGiveByField(Field _currentField)
    {
        if (_currentField.Drop_out_material.Length != WinOrDefeat.InitialValue)
        {
            for(int index = WinOrDefeat.InitialValue;index < _currentField.Drop_out_material.Length; index++)
            {
                // Each listed drop adds once, so a material listed twice is granted twice.
                material[GetMaterialListIndexByMaterial(_currentField.Drop_out_material[index])].AddMaterial(Figure);
            }
        }
    }
}
