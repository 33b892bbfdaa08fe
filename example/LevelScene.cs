// The host's part: scene "Level 1", the board, as its scripts expect it.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
    /// <summary>
    /// Place 0 is the start, 1 to 16 the left side, 17, 34 and 51 the corners, 18 to 33 the top, 35
    /// to 50 the right, 52 to 67 the bottom, and 68 the boss, 69 in all.
    /// </summary>
    public const int Places = 69;

    /// <summary>Where place i of the figure's path stands: up the left side, along the top, down the right, back along the bottom; the boss in the middle.</summary>
    private static Vector3 PlacePosition(int i)
    {
        // Traced, 10 units per step: 0 gives (0,0), 17 the top-left (0,170), 20 gives (30,170), 34
        // the top-right (170,170), 40 gives (170,110), 51 gives (170,0), 67 gives (10,0) beside
        // the start, and 68 the centre (85,85).
        if (i == Places - 1) return new Vector3(85, 85, 0);
        if (i <= 17) return new Vector3(0, i * 10, 0);
        if (i <= 34) return new Vector3((i - 17) * 10, 170, 0);
        if (i <= 51) return new Vector3(170, 170 - (i - 34) * 10, 0);
        return new Vector3(170 - (i - 51) * 10, 0, 0);
    }

    /// <summary>
    /// Builds the board scene by hand, giving most components their references as named fields at
    /// creation. Where two components point at each other, the second link is set with Engine.Set
    /// once both exist.
    /// </summary>
    public static void Level()
    {
        // Made first, so they wake first: the run's state is read before the board's scripts wake.
        Obj("Database_place").Add<Database_place>(("Database", Assets.Database));
        // Created now to keep their waking order; their components are added later, once the
        // objects those components point to exist.
        GameObject popupObject = Obj("PopupSingleton"), linksObject = Obj("ConsumablesLinks"), fightObject = Obj("FightMainInformation");
        Obj("ObjectMaterials").Add<ObjectMaterials>(("MainMaterial", Assets.Materials[0]), ("TextOutline", Assets.Materials[1]),
            ("FieldOutline", Assets.Materials[2]), ("FieldShadow", Assets.Materials[3]));
        // Also made early, then filled in after the board, popups and systems exist.
        GameObject runObject = Obj("Current_run_settings"), spawnObject = Obj("field_spawn2");
        Transform canvas = Obj("Canvas").transform;

        // The board: 69 places named "Spawn place (i)", each with its field as child 0.
        Transform board = Obj("Board", canvas).transform;
        // places and fields share indices, so fields[i] is the field on place i.
        GameObject[] places = new GameObject[Places];
        Field[] fields = new Field[Places];
        // Every place gets one Field child. Place 0 is the start field and all others start as
        // biome fields; the corners are retyped below.
        for (int i = 0; i < Places; i++)
        {
            places[i] = Obj($"Spawn place ({i})", board);
            places[i].transform.localPosition = PlacePosition(i);
            places[i].Add<Image>(("sprite", Sprite.Placeholder("Place")));
            fields[i] = Obj("Field", places[i].transform).Add<Field>(("FieldType", i == 0 ? Field_Type.StartField : Field_Type.BiomeField),
                ("Sprites", new[] { Sprite.Placeholder("Field") }));
        }
        int[] corners = { 17, 34, 51 };
        // The start field begins marked complete.
        fields[0].Field_Name = "Start";
        fields[0].IsComplete = true;
        foreach (int c in corners) fields[c].FieldType = Field_Type.CornerField;
        fields[17].Field_Name = "StarFall";
        fields[34].Field_Name = "City";
        fields[51].Field_Name = "Blacksmith";
        // Each corner field's Fight_Prefab is its own corner screen prefab.
        fields[17].Fight_Prefab = Assets.CornerScreen(CornerTypeFields.StarFall);
        fields[34].Fight_Prefab = Assets.CornerScreen(CornerTypeFields.City);
        fields[51].Fight_Prefab = Assets.CornerScreen(CornerTypeFields.Blacksmith);
        // Takes 16 places from first: Side(1) is 1 to 16, Side(18) is 18 to 33, Side(35) is 35 to
        // 50 and Side(52) is 52 to 67. Corners, start and boss therefore belong to no side.
        GameObject[] Side(int first) => places.Skip(first).Take(16).ToArray();

        GameObject settings = Obj("Field_Settings");
        settings.Add<Field_Type_Object>(("TableSettings", Assets.Table));
        // CornerPlaces holds places 17, 34 and 51, and the boss place is the last one, index 68.
        Field_planes planes = settings.Add<Field_planes>(("LeftPlaces", Side(1)), ("UpPlaces", Side(18)), ("RightPlaces", Side(35)), ("DownPlaces", Side(52)),
            ("AllPlaces", places), ("CornerPlaces", corners.Select(c => places[c])), ("StartPlace", places[0]), ("BossPlace", places[Places - 1]));

        // Popups.
        Transform popups = Obj("Popups", canvas).transform;
        Transform stats = Obj("Stats_popup", popups).transform;
        Transform effects = Obj("Effects", stats).transform;
        // Six effect icons are made with the false flag; the hover wiring below asks for inactive
        // children too, so they still get handlers.
        for (int i = 0; i < 6; i++) Obj("Effect " + i, effects, false).Add<Image>().gameObject.Add<Effect_icon>();
        Transform impacts = Obj("Impacts", stats).transform;
        // Four impact icons, also made with the false flag, each with AddAPopup set.
        for (int i = 0; i < 4; i++) Obj("Impact " + i, impacts, false).Add<Image>().gameObject.Add<Impact_icon>(("AddAPopup", true));
        Transform mercenaryPopup = Obj("Mercenary_popup", popups).transform;
        Transform information = Obj("Information_popup", popups).transform;
        Transform enchantmentsPopup = Obj("Enchantments_popup", popups).transform;

        // The hero's piece on the start place.
        GameObject figureObject = Obj("Figure", canvas);
        figureObject.transform.position = PlacePosition(0);
        figureObject.Add<Image>();
        Figure figure = figureObject.Add<Figure>();

        // The stats popup gets a portrait, its labels, the figure, and the effect and impact
        // holders built above.
        Stats_popup statsPopup = stats.gameObject.Add<Stats_popup>(("Portrait", Obj("Portrait", stats).Add<SpriteRenderer>()), ("Title", Label(stats, "Title")),
            ("HP", Label(stats, "HP")), ("Damage", Label(stats, "Damage")), ("Defence", Label(stats, "Defence")),
            ("Attack_type_or_Current_dice", Label(stats, "Attack type or current dice")), ("To_the_result", Label(stats, "To the result")),
            ("figure", figure), ("Effects", effects.gameObject), ("Impacts", impacts.gameObject));
        // The popup's own update event is wired persistently to its FigureStatUpdate.
        statsPopup.UpdateFigureStats.AddPersistentListener(statsPopup, nameof(Stats_popup.FigureStatUpdate));
        Mercenary_popup mercenary = mercenaryPopup.gameObject.Add<Mercenary_popup>(("MercenaryName", Label(mercenaryPopup, "Name")),
            ("MercenaryAttackType", Label(mercenaryPopup, "Attack type")), ("MercenaryHP", Label(mercenaryPopup, "HP")),
            ("MercenaryDamage", Label(mercenaryPopup, "Damage")), ("MercenaryDefense", Label(mercenaryPopup, "Defence")));
        // The Free button calls OnClickFreeMercenary with the argument 0.
        Button free = Button(mercenaryPopup, "Free");
        ToFreeMercenary toFree = free.gameObject.Add<ToFreeMercenary>(("Mercenary_Popup", mercenary));
        free.onClick.AddPersistentListener(toFree, nameof(ToFreeMercenary.OnClickFreeMercenary), 0);
        // ToFreeMercenary needs the popup and the popup needs it, so this back link is set once
        // both exist.
        Engine.Set(mercenary, "MercenaryFree", toFree);
        mercenary.MercenaryUpdate.AddPersistentListener(mercenary, nameof(Mercenary_popup.UpdateMercenaryPopup), 0);
        // RareColors gets one entry per CardRarity name, with the green channel dropping 30 per
        // index: index 0 is (255,255,0), index 1 is (255,225,0) and index 2 is (255,195,0).
        Information_popup info = information.gameObject.Add<Information_popup>(("Title", Label(information, "Title")), ("Type", Label(information, "Type")),
            ("Description", Label(information, "Description")), ("Subtype", Label(information, "Subtype")),
            ("Basic_Information", Label(information, "Basic information")), ("Additional_Information", Label(information, "Additional information")),
            ("Extra_Information", Label(information, "Extra information")), ("figure", figure),
            ("RareColors", System.Enum.GetNames(typeof(CardRarity)).Select((n, i) => new RaresColor { name = n, Color = new Color32(255, (byte)(255 - i * 30), 0, 255) })));

        GameObject statsObject = Obj("EnchantmentStats");
        // Positive and Negative each hold one fresh entry per EnchantmentsList value, built as
        // separate objects.
        EnchantmentStats enchantmentStats = statsObject.Add<EnchantmentStats>(
            ("Positive", System.Enum.GetValues(typeof(EnchantmentsList)).Cast<EnchantmentsList>().Select(e => new Enchantments { EnchantmentName = e })),
            ("Negative", System.Enum.GetValues(typeof(EnchantmentsList)).Cast<EnchantmentsList>().Select(e => new Enchantments { EnchantmentName = e })),
            ("Enchantments", EnchantmentRecords.Values()));
        // One value label per enchantment name, each a child of the popup.
        Enchantments_popup enchantments = enchantmentsPopup.gameObject.Add<Enchantments_popup>(("Stats", enchantmentStats),
            ("ValuesText", System.Enum.GetNames(typeof(EnchantmentsList)).Select(n => Label(enchantmentsPopup, n))));
        // PopupSingleton gets all four popups once they are built.
        popupObject.Add<PopupSingleton>(("StatsPopup", statsPopup), ("MercenaryPopup", mercenary), ("InformationPopup", info), ("EnchantmentsPopup", enchantments));

        // The hand, dice slots, skill bar and materials.
        Transform cards = Obj("Cards", canvas).transform;
        // Eight card slots and four dice slots, each holder flagged to spawn the class's starting
        // cards or dice.
        Cards_placement hand = cards.gameObject.Add<Cards_placement>(("Card_placement", Enumerable.Range(0, 8).Select(i => Obj("Card slot " + i, cards))),
            ("figure", figure), ("SpawnStartingClassCards", true));
        Transform dices = Obj("Dices", canvas).transform;
        Dice_placement dicePlaces = dices.gameObject.Add<Dice_placement>(("Dices_placement", Enumerable.Range(0, 4).Select(i => Obj("Dice slot " + i, dices))),
            ("figure", figure), ("SpawnStartingClassDices", true));
        Transform skillBar = Obj("Skills", canvas).transform;
        // Four skill buttons, each with an image, a button, a Charges child holding four bars, and
        // an Outline image.
        Skill_Selected[] buttons = Enumerable.Range(0, 4).Select(i =>
        {
            GameObject b = Obj("Skill " + i, skillBar);
            b.Add<Image>();
            b.Add<Button>();
            Transform bars = Obj("Charges", b.transform).transform;
            ChargeSkill charge = bars.gameObject.Add<ChargeSkill>(("AllChargesBars", Enumerable.Range(0, 4).Select(k => Obj("Charge " + k, bars).Add<Image>().gameObject)));
            Skill_Selected skill = b.Add<Skill_Selected>(("ChargeSkill", charge), ("OutlineImage", Obj("Outline", b.transform).Add<Image>()));
            // The charge component and the skill button point at each other, so this back link is
            // set after both exist.
            Engine.Set(charge, "CurrentSelectedSkill", skill);
            return skill;
        }).ToArray();
        // DefaultSkill reads Assets.Skills, which Consumables must have filled.
        Skills_system skills = skillBar.gameObject.Add<Skills_system>(("SkillButtons", buttons), ("DefaultSkill", Assets.Skills[0]));
        Transform materialPanel = Obj("Materials", canvas).transform;
        // One row per Materials value, named after it, with a Count label and a placeholder icon.
        Material_count materialCount = materialPanel.gameObject.Add<Material_count>(("Figure", figure),
            ("All_materials", System.Enum.GetValues(typeof(Materials))),
            ("material", System.Enum.GetValues(typeof(Materials)).Cast<Materials>().Select(m =>
            {
                Transform row = Obj(m.ToString(), materialPanel).transform;
                return new Material_count.Materials_list { Material_name = m, Material_icon = Sprite.Placeholder(m.ToString()), count_text = Label(row, "Count") };
            })));
        // ConsumablesLinks gathers the hand, skill bar, materials and dice slots.
        ConsumablesLinks links = linksObject.Add<ConsumablesLinks>(("Cards", hand), ("Skills", skills), ("Materials", materialCount), ("Dices", dicePlaces));

        // The run's state and the fight's hub.
        GameObject systems = Obj("Systems");
        MainInformation main = Obj("MainInformation", systems.transform).Add<MainInformation>(("Figure", figure), ("SkillsSystem", skills), ("Fields", planes));
        SkillsFightSetup skillsFightSetup = fightObject.Add<SkillsFightSetup>(("_skills_Object", skills));
        FightMainInformation fight = fightObject.Add<FightMainInformation>(("SkillsSystem", skills), ("SkillsFightSetup", skillsFightSetup));
        // The city at place 34 sells cards and the blacksmith at place 51 sells skills; each
        // CornerFields is added to its field's object.
        CornerFields city = CornerShop(fields[34], CornerTypeFields.City, ConsumablesType.Card, figure);
        CornerFields blacksmith = CornerShop(fields[51], CornerTypeFields.Blacksmith, ConsumablesType.Skill, figure);
        // The run settings get the fight hub, main information, consumables, enchantment stats and
        // both corner shops.
        Current_run_settings run = runObject.Add<Current_run_settings>(("FightInformation", fight), ("MainInformation", main),
            ("Consumables", links), ("EnchantmentStats", enchantmentStats), ("RightSideFields", new[] { city, blacksmith }));
        // The save and load events are wired persistently to the run's own methods.
        run.SaveEvent.AddPersistentListener(run, nameof(Current_run_settings.CurrentRunAllSave));
        run.LoadEvent.AddPersistentListener(run, nameof(Current_run_settings.CurrentRun_Load_Settings));

        field_spawn2 spawn = spawnObject.Add<field_spawn2>(("FieldSettings", settings));
        Circle_system circle = Obj("Circle_system", systems.transform).Add<Circle_system>(("figure", figure), ("_spawn_fields", spawn), ("Fields", planes));
        // Circle_system is made after the fight hub, so the hub's link to it is set here.
        Engine.Set(fight, "CircleSystem", circle);
        Obj("KeyboardShortcuts", systems.transform).Add<KeyboardShortcuts>();

        // The fight place and the dice button.
        Fight_Active_Script fightActive = Obj("FightScenePlace", canvas).Add<Fight_Active_Script>(("Biome_Field", Assets.BiomeFight));
        // The fight place's event is wired to its own Fight_Active, and it gets the BiomeFight
        // prefab.
        fightActive.FightActiveEvent.AddPersistentListener(fightActive, nameof(Fight_Active_Script.Fight_Active));
        GameObject diceButton = Obj("Dice_placement", canvas);
        diceButton.Add<Image>(("sprite", Sprite.Placeholder("Dice button")));
        // The dice button gets the figure, the dice prefab, the fight place and the planes, and
        // its click calls OnClick.
        MoveFigureSystem move = diceButton.Add<MoveFigureSystem>(("figure", figure), ("DicePrefab", Assets.DicePrefab), ("Fight_Activate", fightActive), ("FieldsPlanes", planes));
        diceButton.Add<Button>().onClick.AddPersistentListener(move, nameof(MoveFigureSystem.OnClick));
        // MainInformation was made before the fight place and the move system existed, so its
        // links to them are set here.
        Engine.Set(main, "FightActive", fightActive);
        Engine.Set(main, "MoveSystem", move);

        // Hovers: the board figure shows the hero's stats; skills and effect icons show the information popup.
        Hover(figureObject, (statsPopup, nameof(Stats_popup.FigureStatUpdate), null), (null, null, null));
        // Each skill button passes itself to SkillOnEnter, so the popup receives the hovered
        // button; leaving calls OnExit.
        foreach (Skill_Selected b in buttons) Hover(b.gameObject, (info, nameof(Information_popup.SkillOnEnter), b), (info, nameof(Information_popup.OnExit), null));
        // The true argument includes inactive icons, so all six hidden effect icons get handlers.
        foreach (Effect_icon icon in effects.GetComponentsInChildren<Effect_icon>(true))
            Hover(icon.gameObject, (info, nameof(Information_popup.EffectOnEnter), icon), (info, nameof(Information_popup.OnExit), null));
        Button toggle = Button(popups, "Enchantments totals");
        // The toggle moves the popup between (-60,0) when closed and (0,0) when open.
        HideAndOpenPopup hide = toggle.gameObject.Add<HideAndOpenPopup>(("Popup", enchantmentsPopup.gameObject), ("ClosedPopupVector", new Vector2(-60, 0)), ("OpenPopupVector", new Vector2(0, 0)));
        toggle.onClick.AddPersistentListener(hide, nameof(HideAndOpenPopup.MovePopup));

        // The stat upgrades, the HP exchanger and the enchantment upgrade places.
        Transform upgrades = Obj("Upgrade stats", canvas).transform;
        // Set up with RareMetal, a price of 30, and steps of 10 max HP, 2 defence and 3 weapon
        // damage.
        Upgrade_stats upgradeStats = upgrades.gameObject.Add<Upgrade_stats>(("_select_material", Materials.RareMetal), ("Price", 30),
            ("Upgrade_max_HP", 10), ("Upgrade_Defense", 2), ("Upgrade_Weapon_damage", 3));
        // Each upgrade button calls its handler with no argument.
        Button(upgrades, "Upgrade HP", (upgradeStats, nameof(Upgrade_stats.OnClickUpgradeMaxHP), null));
        Button(upgrades, "Upgrade defence", (upgradeStats, nameof(Upgrade_stats.OnClickUpgradeDefence), null));
        Button(upgrades, "Upgrade damage", (upgradeStats, nameof(Upgrade_stats.OnClickUpgradeWeaponDamage), null));
        // The exchange button carries a material icon child and calls OnClickExchange.
        Button exchange = Button(upgrades, "HP exchange");
        HPExchanger exchanger = exchange.gameObject.Add<HPExchanger>(("MaterialIcon", Obj("Material", exchange.transform).Add<Image>()));
        exchange.onClick.AddPersistentListener(exchanger, nameof(HPExchanger.OnClickExchange));
        Transform enchantmentPlaces = Obj("Enchantments", canvas).transform;
        // One panel per UpgradePlaces value, each with three slots named Slot 0 to Slot 2.
        foreach (UpgradePlaces place in System.Enum.GetValues(typeof(UpgradePlaces)))
        {
            Transform panel = Obj(place.ToString(), enchantmentPlaces).transform;
            EnchantmentSlot[] slots = Enumerable.Range(0, 3).Select(i =>
            {
                Transform slot = Obj("Slot " + i, panel).transform;
                return slot.gameObject.Add<EnchantmentSlot>(("Slot", i), ("PositiveEnchantmentName", Label(slot, "Positive name")), ("PositiveValueEnchantment", Label(slot, "Positive value")),
                    ("NegativeEnchantmentName", Label(slot, "Negative name")), ("NegativeValueEnchantment", Label(slot, "Negative value")),
                    ("MaterialIcon", Obj("Material", slot).Add<Image>()), ("MaterialCount", Label(slot, "Price")));
            }).ToArray();
            // Each panel's EnchantmentsUpgrade knows its place and rerolls with MagicPowder.
            EnchantmentsUpgrade upgrade = panel.gameObject.Add<EnchantmentsUpgrade>(("SlotsOnUpgradePlace", slots), ("CurrentUpgradePlace", place), ("RerollMaterial", Materials.MagicPowder));
            // i is read as each button is made, so the three Buy buttons pass 0, 1 and 2.
            for (int i = 0; i < 3; i++) Button(slots[i].transform, "Buy", (upgrade, nameof(EnchantmentsUpgrade.PurchaseAndUpdateEnchantment), i));
            Button(panel, "Reset", (upgrade, nameof(EnchantmentsUpgrade.ResetEnchantmentSlots), null));
        }

        // The cheat panel: its dropdowns, the material count field and a button for each handler.
        Transform cheats = Obj("CheatPanel", canvas).transform;
        // Each dropdown is a child of the cheat panel.
        TMP_Dropdown Dropdown(string name) => Obj(name, cheats).Add<TMP_Dropdown>();
        TMP_Dropdown skillList = Dropdown("Skill dropdown"), cardList = Dropdown("Card dropdown"), materialList = Dropdown("Material dropdown");
        TMP_InputField materialInput = Obj("Material count", cheats).Add<TMP_InputField>();
        // The cheat panel reaches the skill bar, materials and hand, plus its three dropdowns.
        CheatPanel cheat = cheats.gameObject.Add<CheatPanel>(("Skills", skills), ("Materials", materialCount), ("Cards", hand),
            ("SkillsDropDown", skillList), ("MaterialsDropDown", materialList), ("CardsDropDown", cardList));
        // Picking in each dropdown calls the matching select handler.
        skillList.onValueChanged.AddPersistentListener(cheat, nameof(CheatPanel.SkillSelect));
        cardList.onValueChanged.AddPersistentListener(cheat, nameof(CheatPanel.CardSelect));
        materialList.onValueChanged.AddPersistentListener(cheat, nameof(CheatPanel.MaterialSelect));
        Button(cheats, "Spawn skill", (cheat, nameof(CheatPanel.SkillSpawn), null));
        Button(cheats, "Restore charges", (cheat, nameof(CheatPanel.SkillsChargeUpdate), null));
        Button(cheats, "Spawn card", (cheat, nameof(CheatPanel.CardSpawn), null));
        // Spawn material passes the count input field to its handler.
        Button(cheats, "Spawn material", (cheat, nameof(CheatPanel.MaterialSpawn), materialInput));
        Button(cheats, "Endless materials", (cheat, nameof(CheatPanel.EndlessMaterials), null));
        Button(cheats, "Move", (cheat, nameof(CheatPanel.MoveScript), null));
        Button(cheats, "Complete field", (cheat, nameof(CheatPanel.CompleteField), null));
    }

    /// <summary>
    /// Adds the shop to the corner field's object. Both shops get the same material lists and
    /// offers: three skill, three card and three dice offers with two material costs each, and four
    /// hiring sheets with one cost each. Only the side and the consumable type differ between them.
    /// </summary>
    private static CornerFields CornerShop(Field field, CornerTypeFields side, ConsumablesType type, Figure figure) =>
        field.gameObject.Add<CornerFields>(("RightSide", side), ("Consumables_type", type), ("Figure", figure),
            ("Blacksmith_material_list", new[] { Materials.RareWood, Materials.PreciousStones }),
            ("City_material_list", new[] { Materials.MagicSkin, Materials.MagicPowder, Materials.RareWood }),
            ("BlacksmithSpecial_material", Materials.RareMetal), ("CitySpecial_material", Materials.RareMagicBar),
            ("Skill_shop", Enumerable.Range(0, 3).Select(i => new CornerFields.Skills_shop { UsedMaterial = new[] { new UsedMaterial(), new UsedMaterial() } })),
            ("Card_shop", Enumerable.Range(0, 3).Select(i => new CornerFields.Cards_shop { UsedMaterial = new[] { new UsedMaterial(), new UsedMaterial() } })),
            ("Dice_shop", Enumerable.Range(0, 3).Select(i => new CornerFields.Dices_shop { UsedMaterial = new[] { new UsedMaterial(), new UsedMaterial() } })),
            ("Hiring_Sheets", Enumerable.Range(0, 4).Select(i => new CornerFields.HiringSheets { UsedMaterial = new UsedMaterial() })));
}
