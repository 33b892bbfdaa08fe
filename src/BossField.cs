/*
 * Asset for a boss tile: its name, a sort ID and the fight prefab that field_spawn2 copies onto
 * the board's boss slot.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new BossField", menuName = "Field/BossField")]
public class BossField : ScriptableObject
{
    [Header("Sprites/Background")]
    public GameObject Fight_Prefab;

    [Header("Information")]
    public int Field_ID;
    public string Field_Name;
    public readonly Field_Type Field_Type_Object = Field_Type.BossField;
}
