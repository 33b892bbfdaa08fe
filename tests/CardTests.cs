/*
 * Plays each kind of card through the UI host and checks its result: fight cards on enemies and
 * the hero, board cards on dice, skills and materials, move cards on the figure's field, class
 * cards, extra effects and fight rewards. Tests add cards with Give, which returns the card's
 * clickable path, then click that path and, where needed, a target; the Hand property reads the
 * shared hand after each step. WinWaveFightFor opens an event-field wave fight, pins its reward to
 * one named card and attacks until the reward shows, returning the reward's path for the reward
 * tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CardTests : GameTest
{
    /// <summary>
    /// Shorthand for the shared hand singleton read throughout this class.
    /// </summary>
    private static Cards_placement Hand => ConsumablesLinks.Instance.Cards;

    [Fact]
    public void FightCardsHitHealAndBuffThenLeaveTheHand()
    {
        NewRun("Warrior");
        string axe = Give("Throwing axe"), twin = Give("Twin arrows"), rain = Give("Fire rain");
        string herb = Give("Healing herb"), bless = Give("Blessing"), vigour = Give("Vigour");
        Open(Field_Type.BiomeField);
        Host.Wait(1);
        Enemy[] enemies = Fight.EnemyList.ToArray();
        // Enemies start at 100 HP and the hero at 50, so the effect of each card shows as a plain
        // difference.
        foreach (Enemy enemy in enemies) enemy.CurrentHP = 100;
        Figure_fight hero = Fight.Figure_Fight;
        hero.CurrentHP = 50;

        Host.Click(axe);
        Host.Click(FightPath + "/" + enemies[0].name);
        Host.Click(twin);
        Host.Click(FightPath + "/" + enemies[1].name);
        Host.Click(FightPath + "/" + enemies[2].name);
        UnityEngine.Random.InitState(1); // each enemy's burn lands on a roll of 1..100 out of 0..100
        Host.Click(rain);
        Host.Click(herb);
        Host.Click(FightPath + "/Hero");
        Host.Click(bless);
        Host.Click(vigour);
        Host.Wait(0.1f);

        // The fourth enemy, never picked as a target, lost 14; the three picked by the axe or the
        // arrows lost 12 more each.
        Assert.Equal(new float[] { 74, 74, 74, 86 }, enemies.Select(e => e.CurrentHP));
        Assert.All(enemies, e => Assert.Contains(e.Effects, effect => effect != null && effect.ID == 8));
        // 85 HP and 135 max HP are the combined result of the herb, Blessing and Vigour on a hero
        // set to 50.
        Assert.Equal(85, hero.CurrentHP);
        Assert.Equal(135, hero.MaxHP);
        // Only one card is left once all six given cards are used.
        Assert.Single(Hand.Cards);
    }

    [Fact]
    public void BoardCardsChangeDiceSkillAndLootThenBattleCardOpensAFight()
    {
        NewRun("Wizard");
        Host.Click(Give("Lucky throw"));
        Host.Click(Give("Scroll of recklessness"));
        Host.Click(Give("Slot machine"));
        Host.Wait(0.1f);

        // The three played cards leave a throw bonus of 2, Reckless blow in the fourth slot, 200
        // of each material, a second dice, and a hand of one common and one rare card.
        Assert.Equal(2, MainInformation.Instance.MoveSystem.To_the_result);
        Assert.Equal("Reckless blow", MainInformation.Instance.SkillsSystem.SkillButtons[3].CurrentSkill.name);
        Assert.All(ConsumablesLinks.Instance.Materials.material, m => Assert.Equal(200, m.count));
        Assert.Equal(2, ConsumablesLinks.Instance.Dices.Dices.Count);
        Assert.Equal(new[] { CardRarity.Common, CardRarity.Rare }, Hand.Cards.Select(c => c.Card_rare));

        Host.Click(Give("Call to arms"));
        Host.Wait(1);
        // Call to arms opens a wave fight, and the hand still holds two cards.
        Assert.IsType<Fight_system_eventwave>(Fight);
        Assert.Equal(2, Hand.Cards.Count);
    }

    [Fact]
    public void MoveCardsTakeTheFigureToAFieldAndOpenItsFight()
    {
        NewRun("Warrior");
        Field[] fields = MainInformation.Instance.Fields.GetAllSideFieldPlaces().Select(p => p.GetComponentInChildren<Field>()).ToArray();
        // With every field complete, Shortcut must still leave the start field and carry the
        // figure's x position to the landed field.
        foreach (Field field in fields) field.IsComplete = true;
        Host.Click(Give("Shortcut"));
        Field landed = MainInformation.Instance.CurrentField;
        Assert.NotEqual(Field_Type.StartField, landed.FieldType);
        Assert.Equal(landed.transform.position.x, MainInformation.Instance.Figure.transform.position.x);

        string map = Give("Traveller's map");
        Field target = fields.First(f => f != landed && f.FieldType == Field_Type.BiomeField);
        // Only the chosen biome field is reopened, so the map's move is the one that opens a
        // fight.
        target.IsComplete = false;
        Host.Click(map);
        Host.Click("Canvas/Board/" + target.transform.parent.name);
        Host.Wait(1);

        Assert.Same(target, MainInformation.Instance.CurrentField);
        Assert.NotNull(Fight);
        Assert.Single(Hand.Cards);
    }

    [Fact]
    public void PaladinCardKeepsTheHeroAliveOnceWithAQuarterOfItsHP()
    {
        NewRun("Paladin");
        Assert.IsType<PaladinClassCard>(Hand.Cards[0]);
        Open(Field_Type.BiomeField);
        Figure_fight hero = Fight.Figure_Fight;

        // The first lethal hit is survived: the scene stays on Level 1 and HP is a quarter of max,
        // compared to three decimals; the second lethal hit returns to the Charather scene.
        Fight.FigureTakeDamage(1000);
        Host.Wait(0.5f);
        Assert.Equal("Level 1", Engine.ActiveSceneName);
        Assert.Equal(hero.MaxHP / 4, hero.CurrentHP, 3);

        Fight.FigureTakeDamage(1000);
        Host.Wait(0.5f);
        Assert.Equal("Charather", Engine.ActiveSceneName);
    }

    [Fact]
    public void RogueCardSwapsSkillTwoAndBackKeepingItsUpgrade()
    {
        NewRun("Rogue");
        Skill_Selected slot = MainInformation.Instance.SkillsSystem.SkillButtons[2];
        string knives = slot.CurrentSkill.name;
        Open(Field_Type.BiomeField);
        Host.Wait(1);
        slot.Skill_damage = 20; // raised above the asset's, as the Keeper of Fortunes does

        // The Rogue class card switches skill slot 2 to Shadow strike and back, and the raised
        // damage survives the round trip.
        Host.Click(CardPath(Hand.Cards[0]));
        Assert.Equal("Shadow strike", slot.CurrentSkill.name);
        Host.Click(CardPath(Hand.Cards[0]));
        Assert.Equal(knives, slot.CurrentSkill.name);
        Assert.Equal(20, slot.Skill_damage);
    }

    [Fact]
    public void CardExtraEffectsFireOnTheirTrigger()
    {
        NewRun("Warrior");
        Give("Cleansing amulet");
        Give("Banner of the fallen");
        Give("Banner of the fallen");
        Figure.Mercenary_list.Add(Assets.Mercenaries[0]);
        Open(Field_Type.BiomeField);
        Host.Wait(1);
        // After the hero's next hit no debuff may remain, so the amulet's trigger has this effect
        // to clear.
        Applying_an_effect.Apply_effect(Fight.Figure_Fight, 2, 0, 0, 0);

        Fight.FigureTakeDamage(1);
        Assert.DoesNotContain(Fight.Figure_Fight.Effects, e => e != null && e.Type == EffectType.Debuff);

        // With two banners in hand, the mercenary's death must leave it active again after an
        // attack, with no ArgumentException in the output.
        Fight.MercenaryDeath();
        Attack();
        // The static mercenary list is cleared before asserting, so a failing assertion does not
        // carry the mercenary into later tests.
        Figure.Mercenary_list.Clear();
        Assert.True(Fight.Mercenary.gameObject.activeSelf);
        Assert.DoesNotContain("ArgumentException", Out.ToString());
    }

    /// <summary>Opens the event field's wave fight, its reward set to the named card, and wins it; the shown reward's path.</summary>
    private static string WinWaveFightFor(string card)
    {
        // Weapon damage 1000 lets a few attacks clear the wave; up to 12 turns are tried until a
        // reward card appears.
        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        Open(Field_Type.EventField);
        Card_dropout drop = Fight.Card_Dropout;
        (drop.IsSpecifiedCard, drop.SpecifiedIdCard) = (true, System.Array.FindIndex(Database_place.Instance.Database.Cards_Database.Cards, c => c.name == card));
        string path = FightPath + "/Card drop/";
        for (int turn = 0; turn < 12 && !drop.GetComponentInChildren<Card>(); turn++) Attack();
        return path + drop.GetComponentInChildren<Card>().name;
    }

    [Fact]
    public void RewardCardGoesToAFreeSlotAndEndsTheFight()
    {
        NewRun("Warrior");
        string reward = WinWaveFightFor("Cleansing amulet");
        Assert.Contains("[Cleansing amulet]", Host.Show(reward));
        Host.Click(reward);
        Host.Wait(0.1f);
        // An empty FightActive means the fight screen has closed.
        Assert.Equal(0, MainInformation.Instance.FightActive.transform.childCount);
        Assert.True(MainInformation.Instance.CurrentField.IsComplete);
        Card amulet = Hand.Cards[1];
        Assert.Equal("Cleansing amulet", amulet.name);

        // Taken, the card's extra effect acts from the hand only: used up, nothing removes the hero's debuffs.
        Open(Field_Type.BiomeField);
        Host.Click(CardPath(amulet));
        // The amulet was used up above, so this effect must stay after the hit.
        Applying_an_effect.Apply_effect(Fight.Figure_Fight, 2, 0, 0, 0);
        Fight.FigureTakeDamage(1);
        Assert.Contains(Fight.Figure_Fight.Effects, e => e != null && e.ID == 2);
    }

    [Fact]
    public void RewardWithAFullHandReplacesAnOutlinedCard()
    {
        NewRun("Warrior");
        // Paladin's oath joins the hand before it is filled to Card_placement.Length with Vigour
        // cards.
        Give("Paladin's oath");
        while (Hand.Cards.Count < Hand.Card_placement.Length) Give("Vigour");
        string reward = WinWaveFightFor("Fire rain");
        Host.Click(reward);
        // With a full hand, a card gets a cover material exactly when it can be replaced.
        Assert.All(Hand.Cards, c => Assert.Equal(!c.CannotBeReplaced, c.cardCover.material != null));

        Card replaced = Hand.Cards[2];
        Host.Click(CardPath(replaced));
        Host.Wait(0.1f);
        // Clicking a replaceable card destroys it; the reward joins at the end, the hand stays at
        // 8, and every outline is cleared.
        Assert.False(replaced);
        Assert.Equal("Fire rain", Hand.Cards.Last().name);
        Assert.Equal(8, Hand.Cards.Count);
        Assert.All(Hand.Cards, c => Assert.Null(c.cardCover.material));
        Assert.Equal(0, MainInformation.Instance.FightActive.transform.childCount);
    }

    [Fact]
    public void AutomaticWinOnAnEventFieldShowsTheFightsCardReward()
    {
        NewRun("Warrior");
        Open(Field_Type.EventField);
        Card_dropout drop = Fight.Card_Dropout;
        // An automatic win on the event field must still show the card reward and complete the
        // field.
        FightWinAndDeath.AutomaticFigureWin();
        Host.Wait(0.1f);
        Assert.NotNull(drop.GetComponentInChildren<Card>());
        Assert.True(MainInformation.Instance.CurrentField.IsComplete);
    }
}
