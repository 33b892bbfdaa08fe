// The host's part: the skill assets (class skills, the shops' skill pool at its Resources path,
// their additional effects and passives) and the class passives.
using System.Linq;
using UnityEngine;
using static Build;

public static partial class Assets
{
    public static T Skill<T>(string english, string russian, Skill_rare rarity, string resources, params (string, object)[] fields) where T : Skill
    {
        T skill = Asset<T>(english, ("Skill_sprite", Sprite.Placeholder(english)), ("SkillNames", Languages(english, russian)),
            ("SkillDescription", Languages(english + ".", russian + ".")), ("Skill_rare", rarity));
        foreach (var (field, value) in fields) Engine.Set(skill, field, value);
        return resources == null ? skill : Registered(resources, skill);
    }

    private const string NonclassSkills = "ScriptableObejct/Skills/Changeable_skills/Nonclass_skills";

    private static Skill[] SkillSet() => new Skill[]
    {
        Skill<Skill_Damage>("Slash", "Рассечение", Skill_rare.Uncommon, NonclassSkills, ("Skill_damage", 12f), ("AmountOfCharges", 2)),
        Skill<Skill_Healing>("Bandage", "Перевязка", Skill_rare.Common, NonclassSkills, ("Skill_healing", 15f), ("Skill_type", Skill_types.SkillHealing)),
        Skill<Skill_MultipleDamage>("Whirlwind", "Вихрь", Skill_rare.Rare, NonclassSkills, ("Skill_damage", 8f), ("Multiple_target", 3), ("Skill_type", Skill_types.SkillMultipleDamage)),
        Skill<Skill_Damage>("Piercing blow", "Пронзающий удар", Skill_rare.UltraRare, NonclassSkills, ("Skill_damage", 25f), ("Skill_WeaponDamage", 50f)),
        Skill<Skill_Damage>("Meteor", "Метеор", Skill_rare.Legendary, NonclassSkills, ("Skill_damage", 40f)),
        Skill<Skill_Damage>("Star rift", "Звёздный разлом", Skill_rare.Mystical, NonclassSkills, ("Skill_damage", 60f), ("CanBeDuplicated", false)),
    };

    private static Skill[] ClassSkills(string hero) => new Skill[]
    {
        Skill<Skill_Damage>(hero + " strike", hero + ": удар", Skill_rare.Default, null, ("Skill_damage", 10f), ("Skill_WeaponDamage", 100f), ("AmountOfCharges", 4)),
        Skill<Skill_Damage>(hero + " blow", hero + ": выпад", Skill_rare.Default, null, ("Skill_damage", 18f), ("AmountOfCharges", 2)),
        Skill<Skill_MultipleDamage>(hero + " sweep", hero + ": размах", Skill_rare.Default, null, ("Skill_damage", 9f), ("Multiple_target", 2), ("Skill_type", Skill_types.SkillMultipleDamage)),
        Skill<Skill_Healing>(hero + " rest", hero + ": отдых", Skill_rare.Default, null, ("Skill_healing", 20f), ("Skill_type", Skill_types.SkillHealing)),
    };

    /// <summary>The passive that a class's asset holds.</summary>
    private static PassiveClassEffect ClassPassive(string hero) => null;
}
