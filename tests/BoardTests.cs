/*
 * Drives whole runs through the game host and checks board-level behaviour: a fresh run's loadout
 * and autosave, the lap end, saving and continuing, a move card without a secret field, temporary
 * dice and secret-field spawning. Each test starts with NewRun, changes shared singletons such as
 * MainInformation, Current_run_settings and FightMainInformation directly, then sets a battle
 * state, clicks through Host, or invokes the save event and calls Continue, and asserts on the
 * singletons again. Where a test continues a run, it invokes SaveEvent first and compares the
 * reloaded state with values captured before saving.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BoardTests : GameTest
{
    [Fact]
    public void RunStartsWithClassHeroLoadoutSeededBoardAndAutosave()
    {
        // The second NewRun below uses the same class and seed and must produce an identical
        // Board() string, so board generation is expected to depend on the seed alone.
        NewRun("Rogue", "abc");
        Figure figure = MainInformation.Instance.Figure;
        // A fresh Rogue run starts with 90 HP, a hero sprite named after the class, and exactly
        // one mercenary, named Recruit.
        Assert.Equal(90, figure.FigureMainStats.HP);
        Assert.Equal("Rogue", figure.GetComponent<Image>().sprite.name);
        Assert.Equal("Recruit", Figure.Mercenary_list.Single().name);
        // Assert.Equal compares the sequences element by element, so the skill buttons must hold
        // the class skills in the same order.
        Assert.Equal(figure.Class_figure.Skills, MainInformation.Instance.SkillsSystem.SkillButtons.Select(b => b.CurrentSkill));
        // Hand cards are instantiated copies, hence Unity's "(Clone)" suffix on each name.
        Assert.Equal(new[] { "Rogue's trick(Clone)", "Lucky throw(Clone)" }, ConsumablesLinks.Instance.Cards.Cards.Select(c => c.name));
        Assert.Single(ConsumablesLinks.Instance.Dices.Dices);
        // The autosave written at run start is parsed back from JSON and must already flag the run
        // as running.
        Assert.True(JsonUtility.FromJson<Run_settings>(SavedRun).RunIsAlreadyComing);
        string board = Board();

        NewRun("Rogue", "abc");
        Assert.Equal(board, Board());
        // Escape on the board leaves the run for the scene named Charather.
        Host.Key("Escape");
        Assert.Equal("Charather", Engine.ActiveSceneName);
    }

    [Fact]
    public void LapEndRaisesStatsRestocksShopsAndRebuildsTheBoardThatContinueRebuilds()
    {
        NewRun("Warrior");
        CornerFields city = MainInformation.Instance.Fields.GetCornerField(CornerTypeFields.City).GetComponentInChildren<CornerFields>();
        Field field = MainInformation.Instance.Fields.Left[0].GetComponentInChildren<Field>();
        // The field is completed both on the object and in the saved run's list, so the lap end
        // has both to clear.
        field.IsComplete = true;
        Current_run_settings.Instance.Run_Settings.CompleteFieldsList.Add(field.transform.parent.name);
        string board = Board();
        city.DiceSpawn = 100; // every City slot rolls a dice, and its old card goes
        // Emptying the first dice slot makes the restock visible: it must hold a dice again
        // afterwards.
        city.Dice_shop[0].Temporary_Dice = null;

        // Setting the battle state to NEWCIRCLE is the only thing that triggers the lap end before
        // the assertions.
        FightMainInformation.Instance.CurrentBattleState = BattleState.NEWCIRCLE;

        // Warrior HP after one lap: the 120 start plus 25 a lap gives 145, the same +25 the boss
        // tests count.
        Assert.Equal(145, MainInformation.Instance.Figure.FigureMainStats.HP);
        Assert.Equal(28, FightMainInformation.Instance.IncreaseEnemyHP);
        Assert.Equal(1, Current_run_settings.Instance.Run_Settings.Circle_count);
        // The rebuilt board must differ from the one captured before the lap, and the completed
        // field must be reset.
        Assert.NotEqual(board, Board());
        Assert.False(field.IsComplete);
        Assert.NotNull(city.Dice_shop[0].Temporary_Dice);
        Assert.All(city.Card_shop, slot => Assert.Null(slot.Card));

        // Secret fields keep the last board's names, so the board is compared by its images.
        string Sprites() => string.Join(",", MainInformation.Instance.Fields.GetAllSideFieldPlaces().Select(p => p.GetComponent<Image>().sprite.name));
        // The rebuilt lap's sprites are captured before saving and must come back unchanged after
        // Continue.
        string lap = Sprites();
        Current_run_settings.Instance.SaveEvent.Invoke();
        Continue();
        Assert.Equal(lap, Sprites());
    }

    [Fact]
    public void ContinueRestoresHeroHandDiceSkillsMaterialsFieldsAndShops()
    {
        NewRun("Rogue");
        Figure figure = MainInformation.Instance.Figure;
        // HP, one material, the current field, a completed field and the fourth skill are moved
        // off their start values so each can be checked after the reload.
        figure.FigureMainStats.HP = 77;
        ConsumablesLinks.Instance.Materials.material[2].AddMaterial(40);
        Field field = MainInformation.Instance.Fields.Up[3].GetComponentInChildren<Field>();
        MainInformation.Instance.CurrentField = field;
        field.IsComplete = true;
        CornerFields blacksmith = MainInformation.Instance.Fields.GetCornerField(CornerTypeFields.Blacksmith).GetComponentInChildren<CornerFields>();
        // Both shop slots are compared as JsonUtility text, which covers all their serialized
        // fields at once.
        string shop = JsonUtility.ToJson(blacksmith.Skill_shop[1]) + JsonUtility.ToJson(blacksmith.Dice_shop[0]);
        string board = Board();
        Skill_Selected last = MainInformation.Instance.SkillsSystem.SkillButtons[3];
        // The fourth button gets a passive skill that reacts to a battle state; after Continue it
        // must be registered as a listener under its first skill name plus the button's instance
        // id.
        last.CurrentSkill = Database_place.Instance.Database.Skills_Database.AllSkills.OfType<Skill_Passive>().First(p => p.BattleStateActivate != BattleState.NONE);
        Current_run_settings.Instance.SaveEvent.Invoke();

        Continue();

        // The figure and the blacksmith are fetched again after Continue instead of being reused
        // from before it.
        figure = MainInformation.Instance.Figure;
        Assert.Equal(77, figure.FigureMainStats.HP);
        Assert.Equal("Rogue", figure.Class_figure.name);
        // Reloaded cards carry no "(Clone)" suffix, unlike a fresh run's hand.
        Assert.Equal(new[] { "Rogue's trick", "Lucky throw" }, ConsumablesLinks.Instance.Cards.Cards.Select(c => c.name));
        Assert.Equal(new[] { "D8 dice" }, ConsumablesLinks.Instance.Dices.Dices.Select(d => d.name));
        // Only the first three buttons keep the class skills; the fourth was replaced above.
        Assert.Equal(figure.Class_figure.Skills.Take(3), MainInformation.Instance.SkillsSystem.SkillButtons.Take(3).Select(b => b.CurrentSkill));
        last = MainInformation.Instance.SkillsSystem.SkillButtons[3];
        Assert.Contains(last.CurrentSkill.SkillNames[0] + last.GetInstanceID(), FightMainInformation.Instance.ListOfActiveListenersBattleState.Keys);
        Assert.Equal(40, ConsumablesLinks.Instance.Materials.material[2].count);
        Assert.Equal(board, Board());
        Assert.True(MainInformation.Instance.Fields.Up[3].GetComponentInChildren<Field>().IsComplete);
        blacksmith = MainInformation.Instance.Fields.GetCornerField(CornerTypeFields.Blacksmith).GetComponentInChildren<CornerFields>();
        Assert.Equal(shop, JsonUtility.ToJson(blacksmith.Skill_shop[1]) + JsonUtility.ToJson(blacksmith.Dice_shop[0]));
    }

    [Fact]
    public void ContinueKeepsBoughtEnchantmentTotals()
    {
        NewRun("Druid");
        // Each material gets 500, so the Defense enchantment purchase can be afforded.
        ConsumablesLinks.Instance.Materials.material.ToList().ForEach(m => m.AddMaterial(500));
        Host.Click("Canvas/Enchantments/Defense/Slot 0/Buy");
        string Totals() => string.Join(",", EnchantmentStats.Instance.Positive.Concat(EnchantmentStats.Instance.Negative).Select(e => e.Value));
        string totals = Totals();
        // The totals must contain at least one nonzero digit, so the purchase changed something
        // before saving.
        Assert.Matches("[1-9]", totals);
        Current_run_settings.Instance.SaveEvent.Invoke();
        Continue();
        Assert.Equal(totals, Totals());
    }

    /// <summary>
    /// At 100 the additional move always fires, and at 90 the seed set below makes its first roll
    /// fire too, so both cases take the same path.
    /// </summary>
    [Theory]
    [InlineData(100)]
    [InlineData(90)]
    public void MoveCardSeekingAMissingSecretFieldMovesAsItsOwnType(int chance)
    {
        NewRun("Warrior");
        // With no secret fields on the board, the card's search for one has nothing to find.
        MainInformation.Instance.Fields.SecretFields.Clear();
        UnityEngine.Random.InitState(1); // the first roll fires the additional move at 90 too
        ConsumablesLinks.Instance.Cards.CardBought(Database_place.Instance.Database.Cards_Database.Cards.First(c => c.name == "Shortcut"));
        var card = (MoveFigure_card)ConsumablesLinks.Instance.Cards.Cards.Last();
        (card.ChanceToAdditionalMove, card.FindTheSecretField, card.AdditionalFieldsType, card.SubTypeToAdditionalMove) = (chance, true, new[] { Field_Type.SecretField }, SubType.Target);
        Host.Wait(0.1f);

        Host.Click(CardPath(card));
        Host.Wait(0.1f);
        Assert.False(card); // a random move, as Shortcut's own Random sub type makes it
        // A nonzero field count shows the figure was sent moving.
        Assert.NotEqual(0, MainInformation.Instance.MoveSystem.field_count);
    }

    [Fact]
    public void TemporaryDiceLandingOnACompletedFieldGivesTheDefaultDiceBack()
    {
        NewRun("Rogue");
        // With every side field complete, wherever the temporary D8 lands, it lands on a completed
        // field.
        foreach (GameObject place in MainInformation.Instance.Fields.GetAllSideFieldPlaces()) place.GetComponentInChildren<Field>().IsComplete = true;
        Host.Click("Canvas/Dices/Dice slot 0/D8 dice(Clone)");
        Throw();
        // After the D8's throw the spawned dice is the default D6 again, and the next throw shows
        // a D6 face.
        Assert.Equal("D6", MainInformation.Instance.MoveSystem.SpawnedDices.Single().GetComponent<Image>().sprite.name);
        Throw();
        Assert.StartsWith("D6 face", MainInformation.Instance.MoveSystem.SpawnedDices.Single().GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void EachLapBoardWithASecretGroupHasOneSecretRoom()
    {
        NewRun("Warrior");
        // The secret-field spawn chance is forced to 100, so each lap's board gets a secret group.
        Engine.Set(Object.FindObjectOfType<field_spawn2>(), "Chance_to_spawn_secret_fields", 100);
        for (int lap = 0; lap < 2; lap++)
        {
            FightMainInformation.Instance.CurrentBattleState = BattleState.NEWCIRCLE;
            Host.Wait(0.1f);
            Field_planes fields = MainInformation.Instance.Fields;
            // In each of two laps exactly one secret place has SecretHere set, and the secret
            // field's skill has Mystical rarity.
            Assert.Single(fields.SecretFields, f => f.GetComponentsInChildren<SecretFieldPlace>().Single().SecretHere);
            Assert.Equal(Skill_rare.Mystical, fields.GetSecretField().MysticalSkill.Skill_rare);
        }
    }
}
