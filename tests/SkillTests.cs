using System.Linq;
using Xunit;

public class SkillTests : GameTest
{
    /// <summary>The named skill into the skill slot, as a bought one is.</summary>
    private static void Equip(int slot, string skill)
    {
        MainInformation.Instance.SkillsSystem.SkillBought(Database_place.Instance.Database.Skills_Database.AllSkills.First(s => s.name == skill), null);
        Host.Click("Canvas/Skills/Skill " + slot);
    }

    [Fact]
    public void FlatHealsOfSkillAndRegenerationStopAtMaxHP()
    {
        NewRun("Warrior");
        Equip(1, "Soul drain");
        Open(Field_Type.BiomeField);
        Figure_fight hero = Fight.Figure_Fight;
        Assert.Equal(hero.MaxHP, hero.CurrentHP);

        Host.Click("Canvas/Skills/Skill 1");
        Host.Click(FightPath + "/" + Fight.EnemyList[0].name);
        Host.Wait(0.7f); // the hit and its heal, before the enemies' turn
        Assert.Equal(hero.MaxHP, hero.CurrentHP);

        foreach (Enemy enemy in Fight.EnemyList) (enemy.Damage, enemy.ImpactsOfEnemy, enemy.Chance_of_effect) = (0, new ImpactOfEnemy[0], 0);
        Applying_an_effect.Apply_effect(hero, 4, 0, 0, 0);
        EndTurn();
        Assert.Equal(hero.MaxHP, hero.CurrentHP);
    }

    [Fact]
    public void HealingDropsStackedToLevelTwoRaiseMaxHP()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        foreach (Enemy enemy in Fight.EnemyList) enemy.CurrentHP = 1000;
        Figure_fight hero = Fight.Figure_Fight;
        Applying_an_effect.Apply_effect(hero, 10, 0, 0, 0);
        Attack();
        float levelOne = hero.MaxHP;

        Applying_an_effect.Apply_effect(hero, 10, 0, 0, 0);
        Assert.Equal(2, hero.Effects.First(e => e && e.ID == 10).Stackablelevel);
        Attack();
        Assert.Equal(levelOne - 5 + 10, hero.MaxHP); // level 1's bonus of 5 swapped for level 2's 10
    }

    /// <summary>Skills whose effect picks a minion, used on a boss with none: the hit lands and the turn goes on.</summary>
    [Theory]
    [InlineData("Intimidating blow")]
    [InlineData("Sword attack")]
    [InlineData("Sudden strike")]
    public void MinionPickingSkillOnALoneBossEndsItsTurn(string skill)
    {
        NewRun("Warrior");
        Equip(1, skill);
        BossFight_system fight = OpenSlime();

        Host.Click("Canvas/Skills/Skill 1");
        UnityEngine.Random.InitState(1); // Sudden strike's effect lands on a roll of 1..45 out of 0..100
        Host.Click(FightPath + "/" + fight.Boss.name);
        EndTurn();

        Assert.True(fight.Boss.CurrentHP < fight.Boss.MaxHP);
        Assert.Equal(BattleState.FIGURETURN, FightMainInformation.Instance.CurrentBattleState);
        Assert.Equal(2, fight.RoundCount);
    }

    [Fact]
    public void PassivesWithNothingToPickDoNotThrow()
    {
        NewRun("Warrior");
        Equip(2, "Healer's patience");
        Equip(3, "Counterblow");
        BossFight_system fight = OpenSlime();
        UnityEngine.Random.InitState(5); // Counterblow strikes back on a roll of 1..20 out of 0..100
        fight.FigureTakeDamage(1);

        fight.Figure_Fight.Damage = 1000;
        Host.Click("Canvas/Skills/Skill 0");
        UnityEngine.Random.InitState(5); // Healer's patience acts on a roll of 1..35 out of 0..100
        Host.Click(FightPath + "/" + fight.Boss.name);
        EndTurn();

        Assert.True(fight.Boss.IsDead);
        Assert.DoesNotContain("ArgumentOutOfRangeException", Out.ToString());
    }

    /// <summary>The boss field holds the Slime, which has no minions; the figure reaches it and its fight opens.</summary>
    private static BossFight_system OpenSlime()
    {
        EnterBoss("Slime");
        BossFight_system fight = Assert.IsAssignableFrom<BossFight_system>(Fight);
        Assert.Empty(fight.EnemyList);
        return fight;
    }
}
