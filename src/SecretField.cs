/*
 * Asset that holds the single sprite and the fight prefab used by every tile of a secret run.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SecretField", menuName = "Field/SecretField")]
public class SecretField : ScriptableObject
{
    public Sprite Field_sprite;
    public GameObject Fight_Prefab;
    public readonly Field_Type Field_Type_Object = Field_Type.SecretField;
}
