// The host's part: the assets "Level 1" loads (databases, board fields, dice, cards, skills,
// mercenaries), at the Resources paths the code names.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    /// <summary>
    /// Filled by Consumables and Board and read by the scene builders. Level reads Database,
    /// Materials, Table, DicePrefab and Skills[0], so those must be built before it runs.
    /// </summary>
    public static Total_database Database;
    public static GameObject DicePrefab;
    public static TableSettings Table;
    public static Material[] Materials;
    public static Temporary_dice[] TemporaryDices;
    public static Card[] Cards;
    public static Skill[] Skills;
    public static Creature_mercenary[] Mercenaries;
    public static Effects[] Effects;

    /// <summary>A prefab: an object outside every scene, named as the asset would be.</summary>
    public static GameObject Prefab(string name, string resources = null)
    {
        // The key joins folder and name, so Prefab("FightText", "Prefab") is found at
        // "Prefab/FightText". With no folder, the object is made but not registered.
        GameObject g = Obj(name);
        if (resources != null) Resources.Register(resources + "/" + name, g);
        return g;
    }

    public static T Registered<T>(string path, T asset) where T : Object
    {
        // Returns the same asset, so a call can wrap its construction, as Mercenary and Board do.
        Resources.Register(path + "/" + asset.name, asset);
        return asset;
    }

    private static void Consumables()
    {
        // Order matters: Level reads index 0 as MainMaterial, 1 as TextOutline, 2 as FieldOutline
        // and 3 as FieldShadow.
        Materials = new[] { new Material("MainMaterial"), new Material("TextOutline"), new Material("FieldOutline"), new Material("FieldShadow") };
        Database = Asset<Total_database>("Database", ("Cards_Database", Asset<Cards_database>("Cards_database")),
            ("Dice_Database", Asset<Dice_database>("Dice_database")), ("Skills_Database", Asset<Skills_database>("Skills_database")),
            ("Effects_Database", Asset<Effects_database>("Effects_database")), ("Mercenary_Database", Asset<Mercenary_database>("Mercenary_database")));

        Effects = EffectSet();
        // Each of the four dice is wrapped by TemporaryDice into a prefab registered under
        // Prefab/Consumables/TemporaryDices.
        TemporaryDices = new[] { Dice("D4", 4), Dice("D8", 8), Dice("D12", 12), Dice("D20", 20) }.Select(TemporaryDice).ToArray();
        Cards = CardSet();
        Skills = SkillSet();
        // MercenarySet also sets Starter as a side effect.
        Mercenaries = MercenarySet();
    }

    private static Temporary_dice TemporaryDice(Dice dice)
    {
        // The prefab is named with the dice's name followed by " dice".
        GameObject g = Prefab(dice.name + " dice", "Prefab/Consumables/TemporaryDices");
        g.Add<Image>();
        Temporary_dice t = g.Add<Temporary_dice>(("Dice", dice));
        // The button is wired persistently to this component's use method.
        g.Add<Button>().onClick.AddPersistentListener(t, nameof(Temporary_dice.OnClickUseTemporaryDice));
        return t;
    }





    /// <summary>
    /// Unlike the other registration paths, these keys begin with "Resources/".
    /// </summary>
    private const string FieldPath = "Resources/ScriptableObejct/Field";

    private static void Board()
    {
        Sprite[] Art(string name) => new[] { Sprite.Placeholder(name + " 1"), Sprite.Placeholder(name + " 2") };
        // Each biome gets two field sprites, two fight backgrounds, its drop materials, and both
        // enemy slots from Enemies, which builds and caches them here.
        BiomeField Biome(int id, string name, params Materials[] drop) => Registered(FieldPath + "/Biome", Asset<BiomeField>(name, ("Field_ID", id), ("Field_Name", name),
            ("Field_sprites", Art(name)), ("Fight_Background", Art(name + " background")), ("Drop_out_material", drop),
            ("Melee_enemy", Enemies(name, EnemyAttackType.Melee)), ("Range_enemy", Enemies(name, EnemyAttackType.Range))));
        // global:: names the Materials enum, because inside Assets the name Materials refers to
        // the Material[] field.
        Biome(0, "Forest", global::Materials.RareWood);
        Biome(1, "Mountains", global::Materials.RareMetal, global::Materials.PreciousStones);
        Biome(2, "Swamp", global::Materials.MagicSkin);
        Biome(3, "Ruins", global::Materials.MagicPowder, global::Materials.RareMagicBar);
        foreach (SpecialField special in SpecialFields()) Registered(FieldPath + "/Special", special);
        // WaveFight is read here, so it is null unless Fights ran earlier.
        Registered(FieldPath + "/Event", Asset<EventField>("Wave event", ("Field_ID", 0), ("Field_Name", "Wave event"), ("Field_sprites", Art("Event")), ("Fight_Prefab", WaveFight)));
        // The three bosses get IDs 0 to 2, each with its own fight prefab from BossFight.
        foreach (var (name, id) in new[] { ("Slime", 0), ("FreshBigCock", 1), ("Necromancer", 2) })
            Registered(FieldPath + "/Boss", Asset<BossField>(name, ("Field_ID", id), ("Field_Name", name), ("Fight_Prefab", BossFight(name))));
        Registered(FieldPath + "/Secret", Asset<SecretField>("SkillSecretRoom", ("Field_sprite", Sprite.Placeholder("Secret room")), ("Fight_Prefab", SecretRoom())));
        DicePrefab = Prefab("Dice");
        DicePrefab.Add<Image>();
        // The field collection is made with LoadAllFields true.
        Table = Asset<TableSettings>("TableSettings", ("Fields", Asset<CollectionOfFields>("CollectionOfFields", ("LoadAllFields", true))));
    }
}
