// The host's part: the assets "Level 1" loads (databases, board fields, dice, cards, skills,
// mercenaries), at the Resources paths the code names.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    public static Total_database Database;
    public static TableSettings Table;
    public static Material[] Materials;
    public static Temporary_dice[] TemporaryDices;
    public static Card[] Cards;
    public static Skill[] Skills;
    public static Creature_mercenary[] Mercenaries;

    /// <summary>A prefab: an object outside every scene, named as the asset would be.</summary>
    public static GameObject Prefab(string name, string resources = null)
    {
        GameObject g = Obj(name);
        if (resources != null) Resources.Register(resources + "/" + name, g);
        return g;
    }

    private static T Registered<T>(string path, T asset) where T : Object
    {
        Resources.Register(path + "/" + asset.name, asset);
        return asset;
    }

    private static void Consumables()
    {
        Materials = new[] { new Material("MainMaterial"), new Material("TextOutline"), new Material("FieldOutline"), new Material("FieldShadow") };
        Database = Asset<Total_database>("Database", ("Cards_Database", Asset<Cards_database>("Cards_database")),
            ("Dice_Database", Asset<Dice_database>("Dice_database")), ("Skills_Database", Asset<Skills_database>("Skills_database")),
            ("Effects_Database", Asset<Effects_database>("Effects_database")), ("Mercenary_Database", Asset<Mercenary_database>("Mercenary_database")));

        TemporaryDices = new[] { Dice("D4", 4), Dice("D8", 8), Dice("D12", 12), Dice("D20", 20) }.Select(TemporaryDice).ToArray();
        Cards = CardSet();
        Skills = SkillSet();
        Mercenaries = MercenarySet();
    }

    private static Temporary_dice TemporaryDice(Dice dice)
    {
        GameObject g = Prefab(dice.name + " dice", "Prefab/Consumables/TemporaryDices");
        g.Add<Image>();
        Temporary_dice t = g.Add<Temporary_dice>(("Dice", dice));
        g.Add<Button>().onClick.AddPersistentListener(t, nameof(Temporary_dice.OnClickUseTemporaryDice));
        return t;
    }

    /// <summary>A card prefab: child 0 the art, child 1 the cover.</summary>
    public static T Card<T>(int id, string english, string russian, CardRarity rarity, params (string, object)[] fields) where T : Card
    {
        GameObject g = Prefab(english, "Prefab/Consumables/Cards/DefaultCards");
        g.Add<Image>(("sprite", Sprite.Placeholder("Card")));
        Obj("Art", g.transform).Add<Image>();
        Obj("Cover", g.transform).Add<Image>(("sprite", Sprite.Placeholder("Card cover")));
        T card = g.Add<T>(("id", id), ("Card_rare", rarity), ("CardNames", Languages(english, russian)), ("CardSprite", Sprite.Placeholder(english)),
            ("CardDescriptions", Languages(english + ".", russian + ".")));
        foreach (var (field, value) in fields) Engine.Set(card, field, value);
        return card;
    }

    private static Card[] CardSet() => new Card[]
    {
        Card<IncreasingFigureStats_card>(1, "Iron skin", "Железная кожа", CardRarity.Uncommon, ("IncreaseDefence", 3)),
        Card<IncreasingFigureStats_card>(2, "Vigour", "Бодрость", CardRarity.Common, ("IncreaseMaxHP", 15)),
        Card<ResultDice_card>(3, "Lucky throw", "Удачный бросок", CardRarity.Rare, ("Result", Change_result.Increased), ("To_result", 2)),
        Card<ResultDice_card>(4, "Step back", "Шаг назад", CardRarity.UltraRare, ("ResultIsNegative", true)),
        Card<IncreasingFigureStats_card>(5, "Giant's might", "Мощь великана", CardRarity.Legendary, ("IncreaseDamage", 10), ("IncreaseMaxHP", 30)),
    };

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

    public static Creature_mercenary Mercenary(int id, string english, string russian, MercenaryRarity rarity, float hp, float damage, int defence) =>
        Registered("ScriptableObejct/Creatures/Mercenaries", Asset<Creature_mercenary>(english, ("mercenaryID", id), ("Mercenary_sprite", Sprite.Placeholder(english)),
            ("Mercenary_name", Languages(english, russian)), ("Mercenary_rarity", rarity), ("HP", hp), ("Damage", damage), ("Defence", defence),
            ("MercenarySoundEffects", new EntitySoundEffects { Attack = "MenuSelectSFX", TakeDamage = "MenuSelectSFX", Death = "MenuSelectSFX" })));

    private static Creature_mercenary[] MercenarySet() => new[]
    {
        Mercenary(1, "Squire", "Оруженосец", MercenaryRarity.Uncommon, 60, 8, 2),
        Mercenary(2, "Archer", "Лучник", MercenaryRarity.Uncommon, 50, 10, 1),
        Mercenary(3, "Mercenary knight", "Наёмный рыцарь", MercenaryRarity.Common, 90, 12, 5),
        Mercenary(4, "Battle mage", "Боевой маг", MercenaryRarity.Rare, 70, 18, 3),
    };

    private const string FieldPath = "Resources/ScriptableObejct/Field";

    private static void Board()
    {
        Sprite[] Art(string name) => new[] { Sprite.Placeholder(name + " 1"), Sprite.Placeholder(name + " 2") };
        BiomeField Biome(int id, string name, params Materials[] drop) => Registered(FieldPath + "/Biome", Asset<BiomeField>(name, ("Field_ID", id), ("Field_Name", name),
            ("Field_sprites", Art(name)), ("Fight_Background", Art(name + " background")), ("Drop_out_material", drop)));
        Biome(0, "Forest", global::Materials.RareWood);
        Biome(1, "Mountains", global::Materials.RareMetal, global::Materials.PreciousStones);
        Biome(2, "Swamp", global::Materials.MagicSkin);
        Biome(3, "Ruins", global::Materials.MagicPowder, global::Materials.RareMagicBar);
        for (int tier = 1; tier <= 5; tier++)
            Registered(FieldPath + "/Special", Asset<SpecialField>("Special field " + tier, ("Field_ID", tier), ("Field_Tier", tier), ("Field_Name", "Special field " + tier), ("Field_sprites", Art("Special " + tier))));
        Registered(FieldPath + "/Event", Asset<EventField>("Wave event", ("Field_ID", 0), ("Field_Name", "Wave event"), ("Field_sprites", Art("Event"))));
        foreach (var (name, id) in new[] { ("Slime", 0), ("FreshBigCock", 1), ("Necromancer", 2) })
            Registered(FieldPath + "/Boss", Asset<BossField>(name, ("Field_ID", id), ("Field_Name", name)));
        Registered(FieldPath + "/Secret", Asset<SecretField>("SkillSecretRoom", ("Field_sprite", Sprite.Placeholder("Secret room"))));
        Table = Asset<TableSettings>("TableSettings", ("Fields", Asset<CollectionOfFields>("CollectionOfFields", ("LoadAllFields", true))));
    }
}
