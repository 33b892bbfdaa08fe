/*
 * Holds one skill's editor-set data as an asset: its icon, optional additional effect, two names
 * and two descriptions, type, rarity and charge count.
 */
using UnityEngine;

public class Skill : ScriptableObject
{
    [Header("Skill Information")]
    public Sprite Skill_sprite;
    public Skills_AdditionalEffect Skill_AdditionalEffect;
    public string[] SkillNames = new string[2];
    [TextArea(7, 25)] public string[] SkillDescription = new string[2];
    
    [Space]
    public bool CanBeDuplicated = true;

    public Skill_types Skill_type = Skill_types.SkillDamage;
    public Skill_rare Skill_rare = Skill_rare.Uncommon;
    /// <summary>
    /// Range limits the value to 1 to 4 only in the Inspector.
    /// </summary>
    [Range(1, 4)] public int AmountOfCharges = 1;
}
