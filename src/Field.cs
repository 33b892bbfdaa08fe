/*
 * Inspector data for one map field: tile sprites and fight backgrounds, fight prefab, type, name,
 * material drops, ranged and melee enemy pools, a shadow toggle and a completion flag.
 */
using UnityEngine;

public class Field : MonoBehaviour
{
    [Header("Sprites/Background")]
    public Sprite[] Sprites;
    public Sprite[] Fight_Background;
    
    [Header("FightScene")]
    public GameObject Fight_Prefab;
    [Header("Information")]
    public Field_Type FieldType;
    public string Field_Name;
    public Materials[] Drop_out_material;
    
    [Header("Enemies")]
    public Creature_enemy[] Range_enemy;
    public Creature_enemy[] Melee_enemy;

    public bool DisableShadow;
    
    [Space]
    [Header("Other")]
    public bool IsComplete = false;
}
