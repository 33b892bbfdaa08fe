// The host's part: the screens that corner and special fields open (their Fight_Prefab) and the
// special field assets.
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    /// <summary>
    /// Null until Screens runs. CornerScreen, SecretRoom and SpecialFields hand these out.
    /// SpecialFields takes Chest through GoldenChest in that order, so ID and tier are index + 1,
    /// e.g. Keeper is field 4 of tier 4.
    /// </summary>
    public static GameObject StarFall, City, Blacksmith, Chest, Carriage, DiceGame, Keeper, GoldenChest, Secret;

    /// <summary>The special fields, a field for every tier 1-5: chest, carriage, dice game, Keeper, golden chest.</summary>
    private static SpecialField[] SpecialFields() => new[] { Chest, Carriage, DiceGame, Keeper, GoldenChest }.Select((screen, i) => Asset<SpecialField>(screen.name,
        ("Field_ID", i + 1), ("Field_Tier", i + 1), ("Field_Name", screen.name), ("Field_sprites", new[] { Sprite.Placeholder(screen.name) }), ("Fight_Prefab", screen))).ToArray();

    /// <summary>Makes the screens once, with the other assets.</summary>
    private static void Screens()
    {
        // Made in a fixed order; the first Shop call (City) also creates the shared shop slot
        // prefabs, so the slots come before the City screen.
        StarFall = StarFallScreen();
        // The City's reroll costs RareMagicBar and it has a hiring panel. The Blacksmith's reroll
        // costs RareMetal and it has none.
        City = Shop("City", "Город", CornerTypeFields.City, global::Materials.RareMagicBar, true);
        Blacksmith = Shop("Blacksmith", "Кузница", CornerTypeFields.Blacksmith, global::Materials.RareMetal, false);
        // A null rarity makes the chest drop a random rarity; the golden chest passes Legendary
        // and always drops that rarity.
        Chest = ChestScreen("Treasure chest", "Сундук с сокровищами", null);
        Carriage = CarriageScreen();
        DiceGame = DiceGameScreen();
        Keeper = KeeperScreen();
        GoldenChest = ChestScreen("Golden chest", "Золотой сундук", CardRarity.Legendary);
        Secret = SecretScreen();
    }

    /// <summary>The screen a corner field opens.</summary>
    public static GameObject CornerScreen(CornerTypeFields corner) => corner switch
    {
        CornerTypeFields.StarFall => StarFall,
        CornerTypeFields.City => City,
        _ => Blacksmith,
    };

    /// <summary>The secret room's screen.</summary>
    private static GameObject SecretRoom() => Secret;

    /// <summary>A screen: its background and title; a corner's plays its soundtrack.</summary>
    private static GameObject Screen(string english, string russian, out ActivateCornerFieldSoundtrack music, string soundtrack = null)
    {
        // Background is added before the title. Without a soundtrack, music comes out null, and
        // Leave then treats the screen as a special field rather than a corner.
        GameObject root = Prefab(english);
        Obj("Background", root.transform).Add<Image>(("sprite", Sprite.Placeholder(english + " background")));
        Title(root.transform, english, russian);
        music = soundtrack == null ? null : root.Add<ActivateCornerFieldSoundtrack>(("Soundtrackname", soundtrack));
        return root;
    }

    /// <summary>A title in the chosen language ("Level 1" has no language settings to follow).</summary>
    private static void Title(Transform parent, string english, string russian) =>
        Label(parent, "Title", english).gameObject.Add<LocalizationText>(("LanguageText", Languages(english, russian)), ("OnChangeTextOfLanguage", true));

    /// <summary>The Leave button: the field closes as a win, a corner's back to the in-game soundtrack.</summary>
    private static void Leave(GameObject root, ActivateCornerFieldSoundtrack music = null)
    {
        // The button gets its own SpecialFieldFightComplete. For a corner, the soundtrack call is
        // added first, so it runs before the completion call. Whether music is null picks between
        // the corner and the special field completion methods.
        Button leave = Button(root.transform, "Leave");
        SpecialFieldFightComplete complete = leave.gameObject.Add<SpecialFieldFightComplete>();
        if (music != null) leave.onClick.AddPersistentListener(music, nameof(ActivateCornerFieldSoundtrack.EnableMainInGameSoundtrack));
        leave.onClick.AddPersistentListener(complete, music != null ? nameof(SpecialFieldFightComplete.CornerFieldCompleteButton) : nameof(SpecialFieldFightComplete.SpecialFieldCompleteButton));
    }

    /// <summary>A button that opens its panel once: it shows the panel, fills it, and hides itself.</summary>
    private static void Tab(Transform parent, string name, GameObject panel, Object filler, string fill)
    {
        // The clicks run in order: the panel is shown, the filler's method runs with no argument,
        // then the tab hides itself; since the tab is gone afterwards, the panel is filled only
        // once per screen.
        Button tab = Button(parent, name, (panel, "SetActive", true), (filler, fill, null));
        tab.onClick.AddPersistentListener(tab.gameObject, "SetActive", false);
    }

    /// <summary>A price: a material icon and its count.</summary>
    private static UsedMaterial Price(Transform parent, string name, Materials? material = null)
    {
        // With no material, the default enum value is stored and the icon is named "Material"; the
        // count label starts empty and is filled later, or set by hand as for the reroll price.
        Transform t = Obj(name, parent).transform;
        return new UsedMaterial { Material = material ?? default, Material_icon = t.gameObject.Add<Image>(("sprite", Sprite.Placeholder(material?.ToString() ?? "Material"))), Material_text = Label(t, "Count") };
    }

    private static GameObject StarFallScreen()
    {
        GameObject root = Screen("StarFall", "Звездопад", out ActivateCornerFieldSoundtrack music, "StarFallSoundtrack");
        // Two rows, each with an icon and a count label; the Starfall component gets the icons and
        // the labels in the same row order, so row i's image and count belong together.
        Transform[] rows = Enumerable.Range(0, 2).Select(i => Obj("Material " + i, root.transform).transform).ToArray();
        root.Add<Starfall_getting_materials>(("Material_image", rows.Select(r => r.gameObject.Add<Image>())), ("Material_count", rows.Select(r => Label(r, "Count"))),
            ("SoundtrackSetting", music));
        return root;
    }

    /// <summary>A shop slot of a corner: art, two prices, and the purchase on a click.</summary>
    private static GameObject ShopSlot<T>(string name, ConsumablesType type) where T : ConsumableCard
    {
        // A slot prefab: a background, the consumable card with its art and two prices of no set
        // material, and a purchase component tied to that card and type; a click calls
        // OnClickPurchase.
        GameObject g = Prefab(name);
        g.Add<Image>(("sprite", Sprite.Placeholder("Shop slot")));
        T card = g.Add<T>(("ConsumableCardImage", Obj("Art", g.transform).Add<Image>()), ("UsedMaterial", new[] { Price(g.transform, "Price 1"), Price(g.transform, "Price 2") }));
        PurchaseInTheCornerField buy = g.Add<PurchaseInTheCornerField>(("CurrentConsumableCard", card), ("PurchaseType", type));
        g.Add<Button>().onClick.AddPersistentListener(buy, nameof(PurchaseInTheCornerField.OnClickPurchase));
        return g;
    }

    /// <summary>
    /// Shared by both shops and made lazily by the first Shop call, so City and Blacksmith use the
    /// same three slot prefabs.
    /// </summary>
    private static GameObject cardSlot, skillSlot, diceSlot;

    /// <summary>City or Blacksmith: the shop (goods, paid reroll), and in the City the mercenaries' hiring sheets.</summary>
    private static GameObject Shop(string english, string russian, CornerTypeFields side, Materials rerollMaterial, bool hiring)
    {
        cardSlot ??= ShopSlot<ConsumableCard_card>("Card slot", ConsumablesType.Card);
        skillSlot ??= ShopSlot<ConsumableCard_skill>("Skill slot", ConsumablesType.Skill);
        diceSlot ??= ShopSlot<ConsumableCard_dice>("Dice slot", ConsumablesType.TemporaryDice);
        // The soundtrack name is built from the enum, e.g. City gives "CitySoundtrack", which has
        // to be one of the names in Assets.Soundtracks.
        GameObject root = Screen(english, russian, out ActivateCornerFieldSoundtrack music, side + "Soundtrack");
        // The shop panel starts inactive; only its Goods tab turns it on.
        GameObject shop = Obj("Shop", root.transform, false);
        SpawnConsumablesCornerFields goods = shop.Add<SpawnConsumablesCornerFields>(("cardSlotPrefab", cardSlot), ("diceSlotPrefab", diceSlot),
            ("skillSlotPrefab", skillSlot), ("consumablesPlacement", Obj("Goods", shop.transform)), ("CurrentTypeRightField", side));
        // RerolPrice 30 and the "30" shown on the reroll price label are set apart, so a change to
        // one needs the same change to the other.
        RightSideRerol reroll = shop.Add<RightSideRerol>(("UsedMaterial", rerollMaterial), ("RerolPrice", 30), ("_spawnConsumables", goods));
        Button(shop.transform, "Reroll", (reroll, nameof(RightSideRerol.OnClickRerol), null));
        Price(shop.transform, "Reroll price", rerollMaterial).Material_text.text = "30";
        Tab(root.transform, "Goods", shop, goods, nameof(SpawnConsumablesCornerFields.SpawnConsumables));
        if (hiring)
        {
            // The hiring panel starts inactive. Its four sheets share the one HireMercenary on
            // this panel.
            GameObject panel = Obj("Mercenaries", root.transform, false);
            HireMercenary hire = panel.Add<HireMercenary>();
            Spawn_hiring_sheet sheets = panel.Add<Spawn_hiring_sheet>(("hiringSheets", Enumerable.Range(0, 4).Select(i => HiringSheet(panel.transform, i, hire))));
            Tab(root.transform, "Hiring", panel, sheets, nameof(Spawn_hiring_sheet.SpawnHiringSheets));
        }
        Leave(root, music);
        return root;
    }

    /// <summary>A hiring sheet: portrait, stats, impact icons, the price, and the Hire button.</summary>
    private static GameObject HiringSheet(Transform parent, int i, HireMercenary hire)
    {
        GameObject g = Obj("Sheet " + i, parent);
        Transform t = g.transform;
        Transform impacts = Obj("Impacts", t).transform;
        // Each MercenaryRarity gets a colour with red 255, blue 0 and green 200 − (r + 1) × 60,
        // e.g. 140 for r = 0 and 80 for r = 1. The three impact icons start hidden, and the price
        // is in precious stones.
        Hiring_sheet sheet = g.Add<Hiring_sheet>(("HiringSheetOutline", g.Add<Image>(("sprite", Sprite.Placeholder("Hiring sheet")))),
            ("HiringSheetImage", Obj("Portrait", t).Add<Image>()), ("MercenaryName", Label(t, "Name")), ("MercenaryType", Label(t, "Type")),
            ("MercenaryHP", Label(t, "HP")), ("MercenaryDefense", Label(t, "Defence")), ("MercenaryDamage", Label(t, "Damage")),
            ("Impacts", Enumerable.Range(0, 3).Select(k => Obj("Impact " + k, impacts, false).Add<Image>().gameObject.Add<Impact_icon>(("AddAPopup", true)))),
            ("UsedMaterial", Price(t, "Price", global::Materials.PreciousStones)),
            ("Colors", System.Enum.GetValues(typeof(MercenaryRarity)).Cast<MercenaryRarity>().Select(r => new Hiring_sheet.RaresColor { Card_Rare = r, Card_color = new Color32(255, (byte)(200 - ((int)r + 1) * 60), 0, 255) })));
        // The Hire button passes its own sheet to OnHireAMercenary, so each of the four buttons
        // hires from its own sheet.
        Button(t, "Hire", (hire, nameof(HireMercenary.OnHireAMercenary), sheet));
        return g;
    }

    /// <summary>A treasure chest: a click opens it and drops a card (of any rarity, or the one given), the player takes it and leaves.</summary>
    private static GameObject ChestScreen(string english, string russian, CardRarity? rarity)
    {
        // No soundtrack is given, so Leave closes this screen as a special field.
        GameObject root = Screen(english, russian, out _);
        GameObject chest = Obj("Chest", root.transform);
        chest.Add<Image>(("sprite", Sprite.Placeholder(english)));
        // With a null rarity, IsRandomRarity is true and _specifiedRarity only gets Uncommon as
        // filler; the golden chest sets IsRandomRarity false with Legendary.
        Special_tresuareChest drop = chest.Add<Special_tresuareChest>(("Spawn_Place", Obj("Card place", root.transform).transform), ("IsFightWin", false),
            ("IsRandomRarity", rarity == null), ("_specifiedRarity", rarity ?? CardRarity.Uncommon));
        // The click drops the card first, then hides the chest object, so the chest can be opened
        // only once per screen.
        Button open = chest.Add<Button>();
        open.onClick.AddPersistentListener(drop, nameof(Special_tresuareChest.OnClick));
        open.onClick.AddPersistentListener(chest, "SetActive", false);
        Leave(root);
        return root;
    }

    /// <summary>The strange carriage: three cards for HP.</summary>
    private static GameObject CarriageScreen()
    {
        // A new slot prefab is made here for the carriage alone; its price label shows HP instead
        // of materials.
        GameObject slot = Prefab("Carriage card");
        slot.Add<Image>(("sprite", Sprite.Placeholder("Shop slot")));
        ConsumableCardStrangeCarriage card = slot.Add<ConsumableCardStrangeCarriage>(("ConsumableCardImage", Obj("Art", slot.transform).Add<Image>()),
            ("PriceText", Label(slot.transform, "HP price")));
        PurchaseByHP buy = slot.Add<PurchaseByHP>(("CurrentConsumableCard", card));
        slot.Add<Button>().onClick.AddPersistentListener(buy, nameof(PurchaseByHP.OnClickPurchase));
        GameObject root = Screen("Strange carriage", "Странная повозка", out _);
        // Slots start at (-100, 0) and step by (100, 0), so three cards land at x = -100, 0 and
        // 100.
        root.Add<SpawnCardStrangeCarriage>(("cardSlotPrefab", slot), ("consumablesPlacement", Obj("Goods", root.transform)),
            ("InitialCoordinate", new Vector2(-100, 0)), ("IncreaseCoordinates", new Vector2(100, 0)));
        Leave(root);
        return root;
    }

    /// <summary>The dice-roll game: pick a die, click the dice to roll a pair for 10 precious stones; a match pays the die's award.</summary>
    private static GameObject DiceGameScreen()
    {
        GameObject root = Screen("Dice game", "Игра в кости", out _);
        // Awards are matched to dice by their position in TemporaryDices, so award i belongs to
        // die i; a fifth temporary die would have no entry here.
        string[] awards = { "A pair: 20 of a random material", "A pair: a random card", "A pair: a permanent enchantment", "A pair: a special card" };
        Transform choice = Obj("Choice", root.transform).transform;
        DiceSelection_DiceRollGame[] dices = TemporaryDices.Select((t, i) =>
            Obj(t.Dice.name, choice).Add<Image>(("sprite", t.Dice.DiceMainImage)).gameObject.Add<DiceSelection_DiceRollGame>(("Dice", t.Dice), ("AwardText", awards[i]))).ToArray();
        Transform pair = Obj("Dices", root.transform).transform;
        // The game starts on the first die: its award text, and its index 0 art for both dice
        // images.
        SpecialDiceRollGame game = root.Add<SpecialDiceRollGame>(("SelectedDice", dices[0]), ("AwardText", Label(root.transform, "Award", awards[0])),
            ("DicesImages", Enumerable.Range(1, 2).Select(i => Obj("Die " + i, pair).Add<Image>(("sprite", dices[0].Dice.DiceImages[0])))),
            ("Card_Dropout", Obj("Card drop", root.transform).Add<Card_dropout>(("IsFightWin", false))));
        // Each choice's button passes its own DiceSelection to SelectDice.
        foreach (DiceSelection_DiceRollGame dice in dices) dice.gameObject.Add<Button>().onClick.AddPersistentListener(game, nameof(SpecialDiceRollGame.SelectDice), dice);
        // The roll is bound to the button on the holder of the two dice images, not to each image.
        pair.gameObject.Add<Button>().onClick.AddPersistentListener(game, nameof(SpecialDiceRollGame.OnClickDice));
        Leave(root);
        return root;
    }

    /// <summary>A wooden desk of the Keeper: the skill's art and its upgrade buttons, previewed on hover.</summary>
    private static GameObject Desk(string name, params string[] upgrades)
    {
        // The "Empty desk" call passes no upgrades, so that desk gets no buttons.
        GameObject g = Prefab(name);
        g.Add<Image>(("sprite", Sprite.Placeholder("Wooden desk")));
        WoodenDesk_TheKeeperOfFortunesShop desk = g.Add<WoodenDesk_TheKeeperOfFortunesShop>(("SkillSprite", Obj("Skill", g.transform).Add<Image>()),
            ("CompleteUpgradeSprite", Sprite.Placeholder("Upgrade done")));
        foreach (string upgrade in upgrades)
        {
            Button button = Button(g.transform, upgrade);
            // The click and both hover calls all pass the same button, so the desk can tell which
            // upgrade button was used.
            button.onClick.AddPersistentListener(desk, nameof(WoodenDesk_TheKeeperOfFortunesShop.UpgradeSkill), button);
            EventTrigger hover = button.gameObject.Add<EventTrigger>();
            foreach (var (type, method) in new[] { (EventTriggerType.PointerEnter, nameof(WoodenDesk_TheKeeperOfFortunesShop.WoodenButtonEnter)), (EventTriggerType.PointerExit, nameof(WoodenDesk_TheKeeperOfFortunesShop.WoodenButtonExit)) })
            {
                var entry = new EventTrigger.Entry { eventID = type };
                entry.callback.AddPersistentListener(desk, method, button);
                hover.triggers.Add(entry);
            }
        }
        return g;
    }

    /// <summary>The Keeper of Fortunes: a desk under each skill of the bar; two upgrades in all.</summary>
    private static GameObject KeeperScreen()
    {
        // The display prefab holds an Image and an empty "Text" label; the shop gets it as
        // WoodenDeskDisplay.
        GameObject display = Prefab("Upgrade display");
        display.Add<Image>(("sprite", Sprite.Placeholder("Upgrade display")));
        Label(display.transform, "Text");
        // Built with Prefab, not Screen, so the Keeper has no background and no music; Leave
        // therefore closes it as a special field.
        GameObject root = Prefab("Keeper of Fortunes");
        Transform desks = Obj("Desks", root.transform).transform;
        Title(root.transform, "Keeper of Fortunes", "Хранитель фортуны");
        // Four empty places for the desks; the damage and healing desks each carry two upgrade
        // buttons, and the empty desk carries none.
        root.Add<TheKeeperOfFortunesShop>(("WoodenDeskPlaces", Enumerable.Range(0, 4).Select(i => Obj("Place " + i, desks))), ("WoodenDeskEmpty", Desk("Empty desk")),
            ("WoodenDeskDamage", Desk("Damage desk", "UpgradeDamage", "UpgradeWeaponDamage")), ("WoodenDeskHealing", Desk("Healing desk", "UpgradeHealing", "UpgradeHealPercent")),
            ("WoodenDeskDisplay", display));
        Leave(root);
        return root;
    }

    /// <summary>The secret room: the Mystical skill of the secret field, taken into the skill bar.</summary>
    private static GameObject SecretScreen()
    {
        // The skill's Image sits on the same object as its SecretSkill; a click calls
        // MysticalSkillsReplace.
        GameObject root = Screen("Secret room", "Тайная комната", out _);
        GameObject skill = Obj("Mystical skill", root.transform);
        SecretSkill secret = skill.Add<SecretSkill>(("SkillImage", skill.Add<Image>()));
        skill.Add<Button>().onClick.AddPersistentListener(secret, nameof(SecretSkill.MysticalSkillsReplace));
        Leave(root);
        return root;
    }
}
