/*
 * A ScriptableObject asset that holds the game's field assets grouped as biome, special, event,
 * boss and one secret field.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "CollectionOfFields", menuName = "Other/Table/CollectionOfFields")]
public class CollectionOfFields : ScriptableObject
{
    [Header("Fields")]
    public BiomeField[] BiomeField;
    public SpecialField[] SpecialField;
    public EventField[] EventField;
    public BossField[] BossField;
    public SecretField SecretField;

    [Space]
    public bool LoadAllFields;

    /// <summary>
    /// Each array is replaced by every asset of that type under its Resources path. A path with no
    /// matches gives an empty array, and a missing secret asset gives null.
    /// </summary>
    public void LoadFields()
    {
        BiomeField = Resources.LoadAll<BiomeField>("Resources/ScriptableObejct/Field/Biome");
        SpecialField = Resources.LoadAll<SpecialField>("Resources/ScriptableObejct/Field/Special");
        EventField = Resources.LoadAll<EventField>("Resources/ScriptableObejct/Field/Event");
        BossField = Resources.LoadAll<BossField>("Resources/ScriptableObejct/Field/Boss");
        SecretField = Resources.Load<SecretField>("Resources/ScriptableObejct/Field/Secret/SkillSecretRoom");
    }
}
