/*
 * Asset for a special tile: its sprites, fight prefab, name, sort ID and a tier from 0 to 5;
 * field_spawn2 chooses by tier unless tiers are switched off.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new SpecialField", menuName = "Field/SpecialField")]
public class SpecialField : ScriptableObject
{
    [Header("Sprites/Background")]
    public Sprite[] Field_sprites;
    public GameObject Fight_Prefab;

    [Header("Information")]
    public int Field_ID;
    [Range(0, 5)] public int Field_Tier;
    public string Field_Name;

    public readonly Field_Type Field_Type_Object = Field_Type.SpecialField;
}
