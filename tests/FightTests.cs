/*
 * Drives whole fights through the started game with the clicks and waits of GameTest. Each test
 * starts a run with NewRun, opens a field with Open or lands on one with Throw, then plays turns
 * with Attack or EndTurn. It then checks the board, the fight screen texts, the saved run and the
 * battle state. Damage and HP are set straight on stats and fight entities to force kills or
 * survival in a known number of turns. Listeners added to the fight's turn events change HP at
 * exact points in a round.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test gets its own data folder from GameTest, so a save written by one test is never read by
/// another.
/// </summary>
public class FightTests : GameTest
{
    [Fact]
    public void DiceMoveFigureToRolledFieldAndOpenItsFight()
    {
        NewRun("Rogue");
        Figure figure = MainInformation.Instance.Figure;
        // Clicking the dice in slot 0 must make it the figure's chosen dice; as a D8 it bounds the
        // rolled count below to 1 to 8.
        Host.Click("Canvas/Dices/Dice slot 0/D8 dice(Clone)");
        Assert.Equal("D8", figure.Temporary_dice.name);

        Throw();

        // field_count holds the rolled number, and the field with that count, through its first
        // child, is where the figure must now stand.
        int count = MainInformation.Instance.MoveSystem.field_count;
        Assert.InRange(count, 1, 8);
        Transform landed = MainInformation.Instance.Fields.GetFieldByCount(count).transform.GetChild(0);
        Assert.Same(landed.GetComponent<Field>(), MainInformation.Instance.CurrentField);
        Assert.Equal(landed.position.y, figure.transform.position.y);
        // A landing opens a fight unless the field is already complete, so one of the two must
        // hold.
        Assert.True(MainInformation.Instance.FightActive.transform.childCount > 0 || MainInformation.Instance.CurrentField.IsComplete);
        Assert.Null(figure.Temporary_dice);
    }

    [Fact]
    public void BiomeFightWonGivesMaterialsCompletesFieldAndSaves()
    {
        NewRun("Warrior");
        // A weapon damage of 1000 lets each Attack kill its target, so the loop below ends the
        // fight well within eight turns.
        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        Field field = Open(Field_Type.BiomeField);
        string round = Host.Show(FightPath + "/UI/Round");

        Attack();
        Assert.NotEqual(round, Host.Show(FightPath + "/UI/Round"));
        // Fight converts to false once no fight system is left, which stops the loop as soon as
        // the fight is won.
        for (int turn = 0; turn < 8 && Fight; turn++) Attack();

        Assert.Null(Fight);
        Assert.Equal(0, MainInformation.Instance.FightActive.transform.childCount);
        Assert.True(field.IsComplete);
        // A win must add at least one material, leave exactly one spawned dice for the next throw,
        // and store the field's parent name as completed in the save file.
        Assert.Contains(ConsumablesLinks.Instance.Materials.material, m => m.count > 0);
        Assert.Single(MainInformation.Instance.MoveSystem.SpawnedDices);
        Assert.Contains(field.transform.parent.name, JsonUtility.FromJson<Run_settings>(SavedRun).CompleteFieldsList);
        Assert.Equal(125, MainInformation.Instance.Figure.FigureMainStats.HP);
    }

    [Fact]
    public void HeroDeathEndsRunAndReturnsToMenu()
    {
        NewRun("Wizard");
        // With 1 HP the hero dies within a few enemy turns; the loop stops once the scene is no
        // longer Level 1.
        MainInformation.Instance.Figure.FigureMainStats.HP = 1;
        Open(Field_Type.BiomeField);
        for (int turn = 0; turn < 3 && Engine.ActiveSceneName == "Level 1"; turn++) Attack();

        Assert.Equal("Charather", Engine.ActiveSceneName);
        // The run must be saved as no longer under way, so Continue will not resume a dead hero.
        Assert.False(JsonUtility.FromJson<Run_settings>(SavedRun).RunIsAlreadyComing);
    }

    [Fact]
    public void AutoBattlePlaysTurnsUntilWinAndSecondClickStops()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        // Two clicks switch auto battle on and then off again.
        Host.Click(FightPath + "/AutoBattle");
        Host.Click(FightPath + "/AutoBattle");
        Assert.False(FightMainInformation.Instance.AutoBattleIsActive);
        // One manual turn is played, then eight idle seconds must leave the round text unchanged,
        // so nothing plays turns on its own.
        EndTurn();
        string round = Host.Show(FightPath + "/UI/Round");
        Host.Wait(8);
        Assert.Equal(round, Host.Show(FightPath + "/UI/Round"));

        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        // The damage is raised on the hero's fight entity as well as on the stats, because the
        // fight is already open.
        Fight.Figure_Fight.Damage = 1000;
        Host.Click(FightPath + "/AutoBattle");
        // Forty seconds of auto battle with 1000 damage must be enough to win with no further
        // click.
        Host.Wait(40);
        Assert.Null(Fight);
        Assert.True(MainInformation.Instance.CurrentField.IsComplete);
    }

    [Fact]
    public void WaveFightBringsNextWaveThenClearsField()
    {
        NewRun("Warrior");
        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        // Open turns a biome field into a wave fight when the board has no event field, so the
        // test holds for any board.
        Field wave = Open(Field_Type.EventField);
        Fight_system fight = Fight;
        Assert.Equal("Wave 1/2", Text(FightPath + "/UI/Wave"));

        // Four attacks of 1000 damage clear the first wave, and the counter must move to wave 2.
        for (int turn = 0; turn < 4; turn++) Attack();
        Assert.Equal("Wave 2/2", Text(FightPath + "/UI/Wave"));
        for (int turn = 0; turn < 8 && fight.EnemyList.Count > 0; turn++) Attack();
        // The card shown on the dropout panel after the last wave is clicked to take it as the
        // reward.
        Card reward = fight.Card_Dropout.GetComponentInChildren<Card>();
        Host.Click(FightPath + "/Card drop/" + reward.name);

        // The fight object captured earlier must be destroyed once the reward is taken.
        Assert.False(fight);
        Assert.True(wave.IsComplete);
        // The hand's copy must carry the reward's name without the (Clone) suffix of the shown
        // card.
        Assert.Contains(ConsumablesLinks.Instance.Cards.Cards, c => c.name == reward.name.Replace("(Clone)", ""));
    }

    /// <summary>The last enemy of wave 1 outlives the hero's hit and falls to the mercenary's, or to its bleeding.</summary>
    [Theory, InlineData(false), InlineData(true)]
    public void WaveClearedByMercenaryOrEffectBringsWaveTwoWhereTheClickedEnemyIsHit(bool bleeding)
    {
        NewRun("Warrior");
        Open(Field_Type.EventField);
        var fight = (Fight_system_eventwave)Fight;
        // Enemies[3] is the one left alive after the other three are killed directly through
        // EnemyDeath.
        Enemy last = fight.Enemies[3];
        foreach (Enemy enemy in fight.Enemies.Take(3)) fight.EnemyDeath(enemy);
        // 1000 HP lets it survive the hero's hit.
        last.CurrentHP = 1000;
        // In the bleeding case the mercenary deals no damage, so only the effect tick can kill the
        // enemy.
        if (bleeding) { fight.Mercenary.Damage = 0; Applying_an_effect.Apply_effect(last, EntityEffects.Bleeding); }
        // While wave 1 lasts, the mercenary's turn drops the enemy to 1 HP so the next blow or
        // tick finishes it; in wave 2 the listener does nothing.
        FightMainInformation.Instance.MercenaryTurnEvent.AddListener(() => { if (fight.WaveCount == 1) last.CurrentHP = 1; });
        Attack();
        // Clearing the wave outside the hero's hit must still bring wave 2 and count a new round.
        Assert.Equal(("Wave 2/2", "Round: 2"), (Text(FightPath + "/UI/Wave"), Text(FightPath + "/UI/Round")));

        fight.Mercenary.Damage = 0; // a hero's kill sends the mercenary's blow to a random enemy
        Attack(); // on Enemy 1, not on the slot hit last
        // last must show no damage this round while Enemies[0] shows some.
        Assert.Equal(last.MaxHP, last.CurrentHP);
        Assert.True(fight.Enemies[0].CurrentHP < fight.Enemies[0].MaxHP);
        Assert.Equal("Round: 3", Text(FightPath + "/UI/Round"));
        // With 1000 hero damage the rest of wave 2 falls and the card reward must appear.
        fight.Figure_Fight.Damage = 1000;
        for (int turn = 0; turn < 8 && fight.EnemyList.Count > 0; turn++) Attack();
        Assert.NotNull(fight.Card_Dropout.GetComponentInChildren<Card>());
    }

    [Fact]
    public void AutoBattleSwitchesOnInTheFightAfterOneWonByTheHerosHit()
    {
        NewRun("Warrior");
        Figure.Mercenary_list.Clear(); // every kill is the hero's
        MainInformation.Instance.Figure.FigureMainStats.WeaponDamage = 1000;
        Open(Field_Type.BiomeField);
        // The first fight is won with hero kills only, since the mercenary list was emptied.
        for (int turn = 0; turn < 8 && Fight; turn++) Attack();
        Assert.Null(Fight);

        Open(Field_Type.BiomeField);
        // In the next fight a single click must leave auto battle active.
        Host.Click(FightPath + "/AutoBattle");
        Assert.True(FightMainInformation.Instance.AutoBattleIsActive);
    }

    /// <summary>Sweeping blow kills both its targets: neither stays picked, so the mercenary's blow lands on a living enemy.</summary>
    [Theory, InlineData(Field_Type.BiomeField), InlineData(Field_Type.EventField)]
    public void MultiTargetSkillKillingBothTargetsLeavesTheMercenaryALivingTarget(Field_Type type)
    {
        NewRun("Warrior");
        Open(type);
        Enemy[] targets = { Fight.EnemyList[0], Fight.EnemyList[1] };
        // At 1 HP the first two enemies both die to the multi-target skill.
        foreach (Enemy enemy in targets) enemy.CurrentHP = 1;
        int mercenaryHits = 0;
        // Counts enemy damage events raised during the mercenary's turn; exactly one means its
        // blow found a living target.
        FightMainInformation.Instance.EnemyTakeDamage.AddListener(() => { if (FightMainInformation.Instance.CurrentBattleState == BattleState.MERCENARYTURN) mercenaryHits++; });
        // The first multi-damage skill is picked, then both targets are clicked before the turn
        // ends.
        Host.Click("Canvas/Skills/" + MainInformation.Instance.SkillsSystem.SkillButtons.First(b => b.CurrentSkill.Skill_type == Skill_types.SkillMultipleDamage).name);
        foreach (Enemy enemy in targets) Host.Click(FightPath + "/" + enemy.name);
        EndTurn();
        Assert.All(targets, e => Assert.True(e.IsDead));
        Assert.Equal(1, mercenaryHits);
    }

    /// <summary>Bleeding kills the last enemy of the last wave: the fight stays won, with its card, and no next round starts.</summary>
    [Fact]
    public void WaveFightWonByBleedingStartsNoNextRound()
    {
        NewRun("Warrior");
        Open(Field_Type.EventField);
        var fight = (Fight_system_eventwave)Fight;
        // Killing every enemy through EnemyDeath and waiting a second brings wave 2.
        foreach (Enemy enemy in fight.Enemies) fight.EnemyDeath(enemy);
        Host.Wait(1);
        Enemy last = fight.Enemies[3];
        // Three of wave 2's enemies are killed, leaving Enemies[3] alone.
        foreach (Enemy enemy in fight.Enemies.Take(3)) fight.EnemyDeath(enemy);
        (last.CurrentHP, last.ImpactsOfEnemy) = (1000, new ImpactOfEnemy[0]);
        Applying_an_effect.Apply_effect(last, EntityEffects.Bleeding);
        // Each enemy turn drops the last enemy to 1 HP, so the bleeding tick is what kills it.
        FightMainInformation.Instance.EnemiesTurnEvent.AddListener(() => last.CurrentHP = 1);
        Attack();
        Host.Wait(1);

        // The round must stay at 1 and the state at FIGHTWON: an effect kill in the last wave
        // starts no further round.
        Assert.Equal(("Wave 2/2", "Round: 1"), (Text(FightPath + "/UI/Wave"), Text(FightPath + "/UI/Round")));
        Assert.Equal(BattleState.FIGHTWON, FightMainInformation.Instance.CurrentBattleState);
        Assert.NotNull(fight.Card_Dropout.GetComponentInChildren<Card>());
    }
}

/// <summary>
/// Each test opens a biome fight and follows one effect or skill across several rounds.
/// </summary>
public class EffectAndSkillTests : GameTest
{
    [Fact]
    public void StatusEffectStacksShowsInPopupTicksAndExpires()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        Enemy target = Fight.EnemyList.Last();
        // Nothing but the ticks ends the bleeding: no enemy cleanses, and neither the target nor the hero dies.
        foreach (Enemy enemy in Fight.EnemyList) enemy.ImpactsOfEnemy = new ImpactOfEnemy[0];
        target.CurrentHP = target.MaxHP = 10000;
        Fight.Figure_Fight.CurrentHP = Fight.Figure_Fight.MaxHP = 10000;
        Applying_an_effect.Apply_effect(target, EntityEffects.Bleeding);
        Applying_an_effect.Apply_effect(target, EntityEffects.Bleeding);
        // Single picks the only non-null effect slot, so the two applications must have merged
        // into one bleeding of stack level 2.
        Effects bleeding = target.Effects.Single(e => e);
        Assert.Equal(2, bleeding.Stackablelevel);
        // Hovering the target opens its stats popup, whose effect list must name the bleeding.
        Host.Hover(FightPath + "/" + target.name);
        Assert.Contains("[Bleeding]", Host.Show("Canvas/Popups/Stats_popup/Effects"));

        int slot = System.Array.IndexOf(target.Effects, bleeding);
        Attack();
        // Round_count_effect shares its slot index with Effects; for a 3-round bleeding it must
        // read 2 after the first Attack.
        Assert.Equal(bleeding.Number_of_rounds - 1, target.Round_count_effect[slot]);
        // The loop plays the rounds left after the first, after which the bleeding must be gone.
        for (int round = 1; round < bleeding.Number_of_rounds; round++) Attack();
        Assert.DoesNotContain(target.Effects, e => e && e.ID == EntityEffects.Bleeding);
    }

    /// <summary>Bleeding kills the first of two bleeding enemies in the effect phase; the second still ticks that round.</summary>
    [Fact]
    public void EffectKillCostsTheNextEnemyNoTick()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        Enemy first = Fight.EnemyList[0], second = Fight.EnemyList[1];
        // Empty impacts and the Attacking type keep any enemy from healing the first one.
        foreach (Enemy enemy in Fight.EnemyList) (enemy.ImpactsOfEnemy, enemy.EnemyType) = (new ImpactOfEnemy[0], EnemyType.Attacking); // no heal saves the first
        foreach (Enemy enemy in new[] { first, second }) Applying_an_effect.Apply_effect(enemy, EntityEffects.Bleeding);
        // Each enemy turn drops the first enemy to 1 HP so its own bleeding tick kills it.
        FightMainInformation.Instance.EnemiesTurnEvent.AddListener(() => first.CurrentHP = 1);
        // The first skill goes to the third enemy, so neither bleeding enemy is hit directly.
        Host.Click("Canvas/Skills/" + MainInformation.Instance.SkillsSystem.SkillButtons[0].name);
        Host.Click(FightPath + "/" + Fight.EnemyList[2].name);
        EndTurn();

        Assert.True(first.IsDead);
        int slot = System.Array.FindIndex(second.Effects, e => e && e.ID == EntityEffects.Bleeding);
        // The second enemy's counter must still drop by one in the round the first one died.
        Assert.Equal(second.Effects[slot].Number_of_rounds - 1, second.Round_count_effect[slot]);
    }

    [Fact]
    public void SkillChargesSpendAndRefillAndClassPassiveActs()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        // The hero must carry an effect with ID 6 as soon as the fight opens.
        Assert.Contains(Fight.Figure_Fight.Effects, e => e && e.ID == 6);
        // SkillButtons[1] is used once and must be uncharged after that turn.
        Skill_Selected frenzy = MainInformation.Instance.SkillsSystem.SkillButtons[1];
        Host.Click("Canvas/Skills/" + frenzy.name);
        Host.Click(FightPath + "/" + Fight.EnemyList[0].name);
        EndTurn();
        Assert.False(frenzy.SkillIsCharged);

        // Each round adds one ready bar: with 3 charges the count reads 1, then 2, and the skill
        // is charged again after those two Attacks.
        for (int round = 1; round < frenzy.CurrentSkill.AmountOfCharges; round++)
        {
            Assert.Equal(round, frenzy.ChargeSkill.CountOfReadyChargesBars);
            Attack();
        }
        Assert.True(frenzy.SkillIsCharged);
    }
}
