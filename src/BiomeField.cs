/*
 * Asset for one biome: its tile sprites, fight backgrounds, dropped materials and ranged and melee
 * enemy pools, which field_spawn2 copies onto each tile of a run of that biome.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new BiomeField", menuName = "Field/BiomeField")]
public class BiomeField : ScriptableObject
{
    [Header("Sprites/Background")]
    public Sprite[] Field_sprites;
    public Sprite[] Fight_Background;

    [Header("Information")]
    public int Field_ID;
    public string Field_Name;
    public Materials[] Drop_out_material;

    [Header("Enemies")]
    public Creature_enemy[] Range_enemy;
    public Creature_enemy[] Melee_enemy;

    public readonly Field_Type Field_Type_Object = Field_Type.BiomeField;
}
