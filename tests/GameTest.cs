using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Starts the game on a fresh data folder and keeps what it prints.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());
    protected readonly StringWriter Out = new StringWriter();
    private readonly TextWriter console = Console.Out;

    protected GameTest() => Console.SetOut(Out);

    protected void Start() => Host.Start(Data);

    /// <summary>From the menu: a class, a seed, New game, and the first second of the run. With no seed text the run
    /// draws its seed from Random, seeded here, so the board and the rolls are the same in every process
    /// (a text seed goes through string.GetHashCode, which changes from one process to the next).</summary>
    protected void NewRun(string heroClass, string seed = null)
    {
        Start();
        Host.Click("Canvas/MainMenu/Play");
        Host.Click("Canvas/CharacterMenu/" + heroClass);
        if (seed == null) UnityEngine.Random.InitState(1);
        else Host.Type("Canvas/CharacterMenu/Seed", seed);
        Host.Click("Canvas/CharacterMenu/New game");
        Host.Wait(1.5f);
    }

    /// <summary>Back to the menu and Continue.</summary>
    protected void Continue()
    {
        Host.Key("Escape");
        Host.Click("Canvas/MainMenu/Continue");
        Host.Wait(1.5f);
    }

    protected static Fight_system Fight => FightMainInformation.Instance.CurrentFightSystem;
    protected static string FightPath => "Canvas/FightScenePlace/" + MainInformation.Instance.FightActive.transform.GetChild(0).name;

    /// <summary>The figure's field becomes the first of that type, which opens, as a landing does.</summary>
    protected static Field Open(Field_Type type)
    {
        var fields = MainInformation.Instance.Fields.GetAllSideFieldPlaces().Select(p => p.GetComponentInChildren<Field>()).ToList();
        Field field = fields.FirstOrDefault(f => f.FieldType == type);
        if (field == null && type == Field_Type.EventField)
        {
            // A board may roll no event field: one is placed as the spawn places it.
            field = fields.First(f => f.FieldType == Field_Type.BiomeField);
            (field.FieldType, field.Fight_Prefab, field.Fight_Background) = (type, Assets.WaveFight, null);
        }
        Enter(field);
        return field;
    }

    /// <summary>The field becomes the figure's and opens, as a landing does; the path of its screen.</summary>
    protected static string Enter(Field field)
    {
        MainInformation.Instance.CurrentField = field;
        MainInformation.Instance.FightActive.FightActiveEvent.Invoke();
        MainInformation.Instance.MoveSystem.DiceDestroy();
        Host.Wait(1);
        return FightPath;
    }

    /// <summary>The boss field holds the named boss ("Slime", "FreshBigCock" or "Necromancer"), and the figure reaches it.</summary>
    protected static void EnterBoss(string boss)
    {
        Field field = MainInformation.Instance.Fields.Boss.GetComponentInChildren<Field>();
        field.Fight_Prefab = Assets.Table.Fields.BossField.Single(b => b.Field_Name == boss).Fight_Prefab;
        Enter(field);
    }

    /// <summary>A throw of the dice, and the time the figure takes to land.</summary>
    protected static void Throw()
    {
        Host.Click("Canvas/Dice_placement");
        Host.Wait(5);
    }

    /// <summary>One turn: the first charged single-target damage skill on the first enemy, then the round plays out.</summary>
    protected static void Attack()
    {
        Skill_Selected skill = MainInformation.Instance.SkillsSystem.SkillButtons.First(b => b.SkillIsCharged && b.CurrentSkill.Skill_type == Skill_types.SkillDamage);
        Host.Click("Canvas/Skills/" + skill.name);
        Host.Click(FightPath + "/" + Fight.EnemyList[0].name);
        EndTurn();
    }

    /// <summary>Runs the loop until the hero's next turn, or the fight's end.</summary>
    protected static void EndTurn()
    {
        Host.Wait(1);
        for (int i = 0; i < 200 && Fight && FightMainInformation.Instance.CurrentBattleState != BattleState.FIGURETURN; i++) Host.Wait(0.1f);
        Host.Wait(0.6f);
    }

    /// <summary>The named card into a free slot of the hand, as a bought one is; its path.</summary>
    protected static string Give(string card)
    {
        ConsumablesLinks.Instance.Cards.CardBought(Database_place.Instance.Database.Cards_Database.Cards.First(c => c.name == card));
        Host.Wait(0.1f);
        return CardPath(ConsumablesLinks.Instance.Cards.Cards.Last());
    }

    protected static string CardPath(Card card) => "Canvas/Cards/" + card.transform.parent.name + "/" + card.name;

    protected static string Board() => string.Join(",", MainInformation.Instance.Fields.GetAllSideFieldPlaces().Select(p => p.GetComponentInChildren<Field>().Field_Name));

    protected string SavedRun => File.ReadAllText(Path.Combine(Data, "Save", "SaveRunSetting.save"));

    protected static string Text(string path) => Host.Find(path).GetComponent<TMPro.TMP_Text>().text;

    public void Dispose()
    {
        Console.SetOut(console);
        if (Directory.Exists(Data)) Directory.Delete(Data, true);
    }
}
