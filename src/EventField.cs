/*
 * Asset for an event tile: its sprites, fight prefab, name and sort ID, copied onto a board tile
 * whenever an event is placed.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new EventField", menuName = "Field/EventField")]
public class EventField : ScriptableObject
{
    [Header("Sprites/Background")]
    public Sprite[] Field_sprites;
    public GameObject Fight_Prefab;

    [Header("Information")]
    public int Field_ID;
    public string Field_Name;
    public readonly Field_Type Field_Type_Object = Field_Type.EventField;
}
