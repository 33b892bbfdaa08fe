using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class BossTests : GameTest, IDisposable
{
    /// <summary>What happened, in order: who took a hit in which turn ("boss FIGUREATTACK", "minion MERCENARYTURN"), and "NEXTROUND".</summary>
    private readonly List<string> events = new();

    /// <summary>A Warrior run with a mercenary knight, whose boss field (set by the spawn) holds this boss; the figure reaches it and its fight opens.</summary>
    private BossFight_system OpenBoss(string boss)
    {
        NewRun("Warrior");
        Figure.Mercenary_list.Add(Assets.Mercenaries[2]);
        Field field = MainInformation.Instance.Fields.Boss.GetComponentInChildren<Field>();
        Assert.Contains(Assets.Table.Fields.BossField, b => b.Fight_Prefab == field.Fight_Prefab && b.Field_Name == field.Field_Name);
        EnterBoss(boss);
        FightMainInformation information = FightMainInformation.Instance;
        information.BossTakeDamage.AddListener(() => events.Add("boss " + information.CurrentBattleState));
        information.EnemyTakeDamage.AddListener(() => events.Add("minion " + information.CurrentBattleState));
        information.NextRoundEvent.AddListener(() => events.Add("NEXTROUND"));
        return Assert.IsAssignableFrom<BossFight_system>(Fight);
    }

    /// <summary>One round: the last charged damage skill on the target; returns what the boss said meanwhile.</summary>
    private static string Round(BossFight_system fight, EntityFightStats target)
    {
        Skill_Selected skill = MainInformation.Instance.SkillsSystem.SkillButtons.Last(b => b.SkillIsCharged && b.CurrentSkill.Skill_type == Skill_types.SkillDamage);
        Host.Click("Canvas/Skills/" + skill.name);
        Host.Click(FightPath + "/" + target.name);
        string said = "";
        for (int i = 0; i < 80; i++)
        {
            Host.Wait(0.1f);
            said += string.Concat(fight.Boss.transform.GetChild(1).GetComponentsInChildren<TMPro.TMP_Text>().Select(t => t.text + ";"));
        }
        return said;
    }

    /// <summary>Two rounds on the boss, each with one of its skills, its bleeding ticking; then the hero strikes it down:
    /// the fight is won once, the card reward shows, and taking it starts a new lap.</summary>
    private void FightAndWin(BossFight_system fight, string skillTexts, EntityFightStats firstTarget = null)
    {
        Applying_an_effect.Apply_effect(fight.Boss, EntityEffects.Bleeding);
        Assert.Matches(skillTexts, Round(fight, firstTarget ?? fight.Boss));
        Assert.Matches(skillTexts, Round(fight, fight.Boss));
        Assert.Equal(1, fight.Boss.Round_count_effect[Array.FindIndex(fight.Boss.Effects, e => e && e.ID == EntityEffects.Bleeding)]);
        Assert.Contains("boss FIGUREATTACK", events);
        Assert.Contains("boss MERCENARYTURN", events);
        Assert.Equal(2, events.Count(e => e == "NEXTROUND"));
        Assert.False(MainInformation.Instance.SkillsSystem.SkillButtons[1].SkillIsCharged); // 3 charges, used in round 1, refilled once a round

        fight.Figure_Fight.Damage = 1000;
        Round(fight, fight.Boss);
        Card reward = fight.Card_Dropout.GetComponentInChildren<Card>();
        Host.Click(FightPath + "/Card drop/" + reward.name);
        Assert.False(fight);
        Assert.Contains(ConsumablesLinks.Instance.Cards.Cards, c => c.name == reward.name.Replace("(Clone)", ""));
        Assert.Equal(1, Current_run_settings.Instance.Run_Settings.Circle_count);
        Assert.Equal(120 + 5 + 25, MainInformation.Instance.Figure.FigureMainStats.HP); // the Warrior's +5 a won fight, +25 a lap
    }

    [Fact]
    public void SlimeTakesHitsCastsASkillEachTurnAndFallsToANewLap() =>
        FightAndWin(OpenBoss("Slime"), "Фантомная боль|Слизь|Высасывание урона");

    [Fact]
    public void FreshBigCockTakesHitsCastsASkillEachTurnAndFallsToANewLap() =>
        FightAndWin(OpenBoss("FreshBigCock"), "Гниющий запах|Гниение|Извержение гнили");

    [Fact]
    public void NecromancerAndMinionsTakeHitsCastsASkillEachTurnAndFallsToANewLap()
    {
        BossFight_system fight = OpenBoss("Necromancer");
        Assert.Equal(fight.Enemies, fight.EnemyList);
        FightAndWin(fight, "Поглощение души|Усиление нежити|Призыв нежити", fight.EnemyList[0]);
        Assert.Equal(new[] { "minion FIGUREATTACK", "minion MERCENARYTURN" }, events.TakeWhile(e => e != "NEXTROUND").Distinct());
    }

    [Fact]
    public void BossRewardReplacingACardOfAFullHandStartsANewLap()
    {
        BossFight_system fight = OpenBoss("Slime");
        for (int i = 0; i < 7; i++) Give("Healing herb");
        fight.Figure_Fight.Damage = 1000;
        Round(fight, fight.Boss);
        Host.Click(FightPath + "/Card drop/" + fight.Card_Dropout.GetComponentInChildren<Card>().name);
        Host.Click(CardPath(ConsumablesLinks.Instance.Cards.Cards[0]));
        Assert.Equal(1, Current_run_settings.Instance.Run_Settings.Circle_count);
        Assert.Equal(120 + 5 + 25, MainInformation.Instance.Figure.FigureMainStats.HP);
    }

    /// <summary>The boss falls to its bleeding in the effect phase: the fight stays won, with its card, and no next round starts.</summary>
    [Fact]
    public void BossKilledByBleedingStartsNoNextRound()
    {
        BossFight_system fight = OpenBoss("Slime");
        Applying_an_effect.Apply_effect(fight.Boss, EntityEffects.Bleeding);
        FightMainInformation.Instance.EnemiesTurnEvent.AddListener(() => fight.Boss.CurrentHP = 1);
        Round(fight, fight.Boss);

        Assert.True(fight.Boss.IsDead);
        Assert.Equal("Round: 1", Text(FightPath + "/UI/Round"));
        Assert.Equal(BattleState.FIGHTWON, FightMainInformation.Instance.CurrentBattleState);
        Assert.DoesNotContain("NEXTROUND", events);
        Assert.NotNull(fight.Card_Dropout.GetComponentInChildren<Card>());
    }

    /// <summary>The mercenary's blow lays an effect meant for enemies (Paralysis arrow) on the boss, and none meant for the hero's party (Healing drops).</summary>
    [Theory, InlineData(12, true), InlineData(10, false)]
    public void BossTakesTheEffectsMeantForEnemies(int effect, bool lands)
    {
        BossFight_system fight = OpenBoss("Slime");
        (fight.Mercenary.Attack_Effect_ID, fight.Mercenary.Chance_of_effect) = (effect, 100);
        FightMainInformation.Instance.MercenaryTurnEvent.AddListener(() => UnityEngine.Random.InitState(1)); // the effect's roll is not the 0 that misses
        Round(fight, fight.Boss);
        Assert.Equal(lands, fight.Boss.Effects.Any(e => e && e.ID == effect));
    }

    /// <summary>A minion's impact that adds to its blow (Armor strike: the minion's defence) lands with it in the minions' turn.</summary>
    [Fact]
    public void NecromancerMinionsBlowCarriesItsAttackImpact()
    {
        BossFight_system fight = OpenBoss("Necromancer");
        ArmorStrike strike = ScriptableObject.CreateInstance<ArmorStrike>();
        (strike.ItAffectsTheAttack, strike.ImpactNames) = (true, Enumerable.Repeat("Armor strike", 8).ToArray());
        foreach (Enemy minion in fight.EnemyList) (minion.ImpactsOfEnemy, minion.Defence) = (new ImpactOfEnemy[] { strike }, 1000);
        typeof(Fight_system).GetField("ChanceToActivateImpactsOfEnemy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fight, 100);
        fight.Figure_Fight.CurrentHP = fight.Figure_Fight.MaxHP = 100000;
        Round(fight, fight.Boss);
        Assert.InRange(fight.Figure_Fight.CurrentHP, 1, 100000 - 1000);
    }

    /// <summary>A single-target hit on the Ghoul that the Bone guard takes over is worked out against the guard's own defence.</summary>
    [Fact]
    public void NecromancerGuardTakingOverAHitTakesItByItsOwnDefence()
    {
        BossFight_system fight = OpenBoss("Necromancer");
        Enemy guard = fight.EnemyList.Single(e => e.EnemyType == EnemyType.Protective), ghoul = fight.EnemyList.Last();
        (ghoul.Defence, guard.Defence) = (100000, 0);
        float hp = guard.CurrentHP;
        Skill_Selected strike = MainInformation.Instance.SkillsSystem.SkillButtons[0];
        Host.Click("Canvas/Skills/" + strike.name);
        Host.Click(FightPath + "/" + ghoul.name);
        // A seed whose first roll is within the guard's 25 in 101, so the guard steps in.
        UnityEngine.Random.InitState(Enumerable.Range(1, 100).First(seed => { UnityEngine.Random.InitState(seed); return UnityEngine.Random.Range(0, 101) is >= 1 and <= 25; }));
        Host.Wait(0.7f); // the hero's hit, before the mercenary's
        Assert.Equal(Mathf.Round(hp - strike.Skill_damage - fight.Figure_Fight.Damage / 100 * strike.Skill_WeaponDamage), guard.CurrentHP);
    }

    /// <summary>The mercenary list is static: the next test starts without the knight.</summary>
    public new void Dispose()
    {
        Figure.Mercenary_list.Clear();
        base.Dispose();
    }
}
