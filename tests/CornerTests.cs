/*
 * Drives the corner fields and the special fields through the UI host, checking shops, prices,
 * rerolls, mercenary hiring, soundtracks and rewards. Corner and Special enter a field and return
 * its screen path; Special first rewrites the first special field's type and prefab, so any screen
 * can be opened on it. Leave clicks the screen's Leave button, then checks that the screen closed,
 * that the field is complete unless it is a corner, and that the in-game soundtrack is back.
 * Material checks go through Total, the sum over all materials, so a price shows as a drop in that
 * sum.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CornerTests : GameTest
{
    private static Material_count Materials => ConsumablesLinks.Instance.Materials;
    private static int Total => Materials.material.Sum(m => m.count);
    private static Skill_Selected[] SkillBar => MainInformation.Instance.SkillsSystem.SkillButtons;
    /// <summary>
    /// Null when no clip is set, through the null-conditional.
    /// </summary>
    private static string Soundtrack => AudioSystem.Instance.soundtrackSource.clip?.name;

    /// <summary>
    /// Enters the corner at index i of the board's corners and returns its screen path.
    /// </summary>
    private static string Corner(int i) => Enter(MainInformation.Instance.Fields.Corner[i].GetComponentInChildren<Field>());

    /// <summary>
    /// The first side field of the special type; every Special call reuses it.
    /// </summary>
    private static Field FirstSpecial => MainInformation.Instance.Fields.GetAllSideFieldPlaces().Select(p => p.GetComponentInChildren<Field>()).First(f => f.FieldType == Field_Type.SpecialField);

    /// <summary>The first special field opens, showing the given screen (as a field of the given type).</summary>
    private static string Special(GameObject screen, Field_Type type = Field_Type.SpecialField)
    {
        Field field = FirstSpecial;
        (field.FieldType, field.Fight_Prefab) = (type, screen);
        return Enter(field);
    }

    /// <summary>Leave closes the screen; a special field is then won.</summary>
    private static void Leave(string path)
    {
        Field field = MainInformation.Instance.CurrentField;
        Host.Click(path + "/Leave");
        Assert.Equal(0, MainInformation.Instance.FightActive.transform.childCount);
        // Corner fields stay incomplete after leaving, and any other field is completed.
        Assert.Equal(field.FieldType != Field_Type.CornerField, field.IsComplete);
        Assert.Equal("InGameSoundtrack", Soundtrack);
    }

    [Fact]
    public void CornersGiveMaterialsSellForTwoMaterialsAndRestockForAPrice()
    {
        NewRun("Warrior");
        string path = Corner(0);
        // Corner 0 plays its own soundtrack, leaves a material total of 400, and within four
        // seconds closes itself and restores the in-game soundtrack.
        Assert.Equal("StarFallSoundtrack", Soundtrack);
        Assert.Equal(400, Total);
        Host.Wait(4);
        Assert.Equal(0, MainInformation.Instance.FightActive.transform.childCount);
        Assert.Equal("InGameSoundtrack", Soundtrack);

        // Corners 1 and 2 share the shop flow and differ only in soundtrack.
        foreach (int corner in new[] { 1, 2 })
        {
            // Each material gets SelectMaterial(0) before the corner opens.
            foreach (var m in Materials.material) m.SelectMaterial(0);
            path = Corner(corner);
            Assert.Equal(corner == 1 ? "CitySoundtrack" : "BlacksmithSoundtrack", Soundtrack);
            Host.Click(path + "/Goods");
            Transform goods = Host.Find(path + "/Shop/Goods").transform;
            ConsumableCard slot = goods.GetChild(0).GetComponent<ConsumableCard>();
            // A shop shows three goods, and each good shows two prices, matched in order to its
            // UsedMaterial entries.
            Assert.Equal(3, goods.childCount);
            Assert.Equal(slot.UsedMaterial.Select(u => u.Price.ToString()), new[] { 1, 2 }.Select(i => Text(path + $"/Shop/Goods/{slot.name}/Price {i}/Count")));
            // Clicked before the top-up, the good stays unbought and its slot survives.
            Host.Click(path + "/Shop/Goods/" + slot.name);
            Assert.True(slot);

            foreach (var m in Materials.material) m.AddMaterial(500);
            Host.Click(path + "/Shop/Goods/" + slot.name);
            // From the 3000 total after the top-up, the purchase must take exactly the good's two
            // prices.
            Assert.Equal(3000 - slot.UsedMaterial.Sum(u => u.Price), Total);
            // The bought good lands by kind: a card in the hand, a dice among the dice, or a skill
            // once skill slot 1 is clicked; the slot is destroyed after.
            switch (slot)
            {
                case ConsumableCard_card card: Assert.Contains(ConsumablesLinks.Instance.Cards.Cards, c => c.name == card.Card.name); break;
                case ConsumableCard_dice dice: Assert.Contains(ConsumablesLinks.Instance.Dices.Dices, d => d.name == dice.Temporary_Dice.name); break;
                case ConsumableCard_skill skill: Host.Click("Canvas/Skills/Skill 1"); Assert.Same(skill.Skill, SkillBar[1].CurrentSkill); break;
            }
            Assert.False(slot);

            var (total, stock) = (Total, goods.Cast<Transform>().ToList());
            // A reroll costs 30 in total and replaces all three goods, destroying every old
            // transform.
            Host.Click(path + "/Shop/Reroll");
            Assert.Equal(total - 30, Total);
            Assert.Equal(3, goods.childCount);
            Assert.DoesNotContain(stock, t => t);
            Leave(path);
        }
    }

    [Fact]
    public void BlacksmithPricesEachGoodInTwoMaterials()
    {
        NewRun("Warrior");
        string path = Corner(2);
        Host.Click(path + "/Goods");
        foreach (var m in Materials.material) m.AddMaterial(500);
        // Five restocks in a row each check that no good asks for the same material twice.
        for (int stock = 0; stock < 5; stock++)
        {
            Assert.All(Host.Find(path + "/Shop/Goods").GetComponentsInChildren<ConsumableCard>(), g => Assert.NotEqual(g.UsedMaterial[0].Material, g.UsedMaterial[1].Material));
            Host.Click(path + "/Shop/Reroll");
        }
    }

    [Fact]
    public void CityHiresMercenaryThatFightsAndIsFreed()
    {
        NewRun("Warrior");
        Figure.Mercenary_list.Clear();
        // The enum value indexes the material array, giving 500 precious stones to pay the hire.
        Materials.material[(int)global::Materials.PreciousStones].AddMaterial(500);
        string screen = Corner(1), path = screen + "/Mercenaries/Sheet 0";
        Host.Click(screen + "/Hiring");
        Creature_mercenary mercenary = Host.Find(path).GetComponent<Hiring_sheet>().CurrentMercenary;
        int price = MainInformation.Instance.CurrentField.GetComponent<CornerFields>().Hiring_Sheets[0].UsedMaterial.Price;
        // The sheet shows the mercenary's first name and the price from the current corner's first
        // hiring sheet.
        Assert.Equal((mercenary.Mercenary_name[0], price.ToString()), (Text(path + "/Name"), Text(path + "/Price/Count")));

        Host.Click(path + "/Hire");
        // The total is 500 minus the price, so nothing but these stones was held.
        Assert.Equal(500 - price, Total);
        Assert.Equal(new[] { mercenary }, Figure.Mercenary_list);
        Assert.Equal(mercenary.Mercenary_name[0], Text("Canvas/Popups/Mercenary_popup/Name"));
        Leave(screen);

        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        Open(Field_Type.BiomeField);
        // In the next fight the mercenary's max HP and impacts come from the hired asset.
        Assert.Equal((mercenary.HP, mercenary.ImpactOfMercenaries), (Fight.Mercenary.MaxHP, Fight.Mercenary.ImpactOfMercenaries));
        // Up to 8 attacks until the fight is gone; then the popup's Free button empties the list
        // and clears the name.
        for (int turn = 0; turn < 8 && Fight; turn++) Attack();
        Host.Click("Canvas/Popups/Mercenary_popup/Free");
        Assert.Empty(Figure.Mercenary_list);
        Assert.Equal("", Text("Canvas/Popups/Mercenary_popup/Name"));
    }

    [Fact]
    public void SpecialFieldsSellForHpGiveCardUpgradeSkillPlayDiceAndOfferMysticalSkill()
    {
        NewRun("Warrior");
        var hand = ConsumablesLinks.Instance.Cards.Cards;
        Figure figure = MainInformation.Instance.Figure;
        string path = Special(Assets.Carriage);
        ConsumableCardStrangeCarriage offer = Host.Find(path + "/Goods/Carriage card(Clone)").GetComponent<ConsumableCardStrangeCarriage>();
        Assert.Equal(offer.Price.ToString(), Text(path + "/Goods/Carriage card(Clone)/HP price"));
        // At HP equal to the price the click buys nothing; at 100 it takes the price off HP and
        // adds the card at the end of the hand.
        figure.FigureMainStats.HP = offer.Price;
        Host.Click(path + "/Goods/Carriage card(Clone)");
        Assert.True(offer);
        figure.FigureMainStats.HP = 100;
        Host.Click(path + "/Goods/Carriage card(Clone)");
        Assert.Equal((100 - offer.Price, offer.Card.name), (figure.FigureMainStats.HP, hand.Last().name));
        Leave(path);

        path = Special(Assets.Chest);
        Host.Click(path + "/Chest");
        Card card = Host.Find(path + "/Card place").GetComponentInChildren<Card>();
        Host.Click(path + "/Card place/" + card.name);
        // The hand card drops the "(Clone)" suffix of the shown reward.
        Assert.Equal(card.name, hand.Last().name + "(Clone)");
        Leave(path);

        path = Special(Assets.Keeper);
        string upgrade = path + "/Desks/Place 0/Damage desk(Clone)/UpgradeDamage";
        float damage = SkillBar[0].Skill_damage;
        // Hovering shows the preview before the click, and it must read the old damage, " > ",
        // then the new damage.
        Host.Hover(upgrade);
        string preview = Text(path + "/Desks/Upgrade display(Clone)/Text");
        Host.Click(upgrade);
        Assert.Equal($"{damage} > {SkillBar[0].Skill_damage}", preview);
        Assert.True(SkillBar[0].Skill_damage > damage);
        Leave(path);

        path = Special(Assets.DiceGame);
        Materials.material[(int)global::Materials.PreciousStones].AddMaterial(1000);
        UnityEngine.Random.InitState(1); // the rolls below show every face of the D4, and then a pair of D8s
        Host.Click(path + "/Choice/D4");
        var faces = new System.Collections.Generic.SortedSet<string>();
        for (int roll = 0; roll < 20; roll++, Host.Wait(1), faces.UnionWith(Host.Find(path + "/Dices").GetComponentsInChildren<Image>().Select(i => i.sprite.name)))
            Host.Click(path + "/Dices");
        Assert.Equal(new[] { "D4 face 1", "D4 face 2", "D4 face 3", "D4 face 4" }, faces);
        // Choosing the D4 costs 200 and each win, counted by DiceGameWinSFX entries in the output,
        // gives back 20; three wins would give 1000 - 200 + 60 = 860.
        Assert.Equal(1000 - 200 + 20 * (Out.ToString().Split("DiceGameWinSFX").Length - 1), Total);
        Host.Click(path + "/Choice/D8");
        Assert.Equal("A pair: a random card", Text(path + "/Award"));
        // Up to 40 D8 rolls, until a pair drops a card.
        for (int roll = 0; roll < 40 && !Host.Find(path + "/Card drop").GetComponentInChildren<Card>(); roll++, Host.Wait(1)) Host.Click(path + "/Dices");
        card = Host.Find(path + "/Card drop").GetComponentInChildren<Card>();
        Host.Click(path + "/Card drop/" + card.name);
        Assert.Equal(card.name, hand.Last().name + "(Clone)");
        Leave(path);

        // A SecretFieldPlace flagged SecretHere is added, so the field opened as a secret field
        // has a mystical skill to offer.
        FirstSpecial.gameObject.AddComponent<SecretFieldPlace>().SecretHere = true;
        path = Special(Assets.Secret, Field_Type.SecretField);
        Skill mystical = MainInformation.Instance.CurrentField.GetComponent<SecretFieldPlace>().MysticalSkill;
        // The screen's image must show the mystical skill's own sprite.
        Assert.Equal((Skill_rare.Mystical, mystical.Skill_sprite), (mystical.Skill_rare, Host.Find(path + "/Mystical skill").GetComponent<Image>().sprite));
        Host.Click(path + "/Mystical skill");
        Host.Click("Canvas/Skills/Skill 1");
        Assert.Same(mystical, SkillBar[1].CurrentSkill);
        Leave(path);
    }

    [Fact]
    public void DiceLandingOnAScreenKeepsATemporaryDiceForTheNextThrow()
    {
        NewRun("Rogue");
        // The first six left fields all become chest screens, so the throw below lands on a
        // screen.
        foreach (GameObject place in MainInformation.Instance.Fields.Left.Take(6))
            (place.GetComponentInChildren<Field>().FieldType, place.GetComponentInChildren<Field>().Fight_Prefab) = (Field_Type.SpecialField, Assets.Chest);
        Throw();
        string path = FightPath;
        // The D8 is picked while the screen is open; after leaving it is the single spawned dice,
        // and after the next throw IsThrow is false.
        Host.Click("Canvas/Dices/Dice slot 0/D8 dice(Clone)");
        Leave(path);
        Assert.Single(MainInformation.Instance.MoveSystem.SpawnedDices);
        Throw();
        Assert.False(MainInformation.Instance.MoveSystem.IsThrow);
    }

    [Fact]
    public void RerollWithoutItsShopReferenceRestocksAndWithoutACityOrBlacksmithCostsNothing()
    {
        NewRun("Warrior");
        foreach (var m in Materials.material) m.AddMaterial(500);
        string path = Corner(1);
        Host.Click(path + "/Goods");
        GameObject shop = Host.Find(path + "/Shop");
        // With the reroll's shop reference nulled, a reroll must still charge 30 and replace every
        // good.
        Engine.Set(shop.GetComponent<RightSideRerol>(), "_spawnConsumables", null);
        var (total, stock) = (Total, Host.Find(path + "/Shop/Goods").transform.Cast<Transform>().ToList());
        Host.Click(path + "/Shop/Reroll");
        Assert.Equal(total - 30, Total);
        Assert.DoesNotContain(stock, t => t);

        // Marked as a StarFall corner, the shop's reroll leaves the total at total - 30, so it
        // charges nothing more.
        shop.GetComponent<SpawnConsumablesCornerFields>().CurrentTypeRightField = CornerTypeFields.StarFall;
        Host.Click(path + "/Shop/Reroll");
        Assert.Equal(total - 30, Total);
    }

    [Fact]
    public void RewardWaitingForAFullHandIsTheCardThatReplacesAHandCard()
    {
        NewRun("Warrior");
        Cards_placement hand = ConsumablesLinks.Instance.Cards;
        while (hand.Cards.Count < hand.Card_placement.Length) Give("Vigour");
        string path = Special(Assets.Chest);
        Special_tresuareChest chest = Host.Find(path + "/Chest").GetComponent<Special_tresuareChest>();
        Host.Click(path + "/Chest");
        Card reward = Host.Find(path + "/Card place").GetComponentInChildren<Card>();
        string name = reward.name.Replace("(Clone)", "");
        Host.Click(path + "/Card place/" + reward.name);
        Host.Click(path + "/Card place/" + reward.name); // again, before a hand card is picked
        chest.OnClick(); // the dropout opens again beside it, as the dice game's next pair opens it
        Card next = Host.Find(path + "/Card place").GetComponentsInChildren<Card>().Last();
        Host.Click(path + "/Card place/" + reward.name);

        // Picking the first hand card uses only the first reward: it is destroyed, the dropout
        // opened again survives, and no card keeps a CardReplace component.
        Host.Click(CardPath(hand.Cards[0]));
        Host.Wait(0.1f);
        Assert.Equal(name, hand.Cards.Last().name);
        Assert.False(reward);
        Assert.True(next);
        Assert.All(hand.Cards, c => Assert.Null(c.GetComponent<CardReplace>()));
        Assert.DoesNotContain("NullReferenceException", Out.ToString());
    }
}
