/*
 * Handles finishing a lap of the board; Awake hooks Circle onto CircleEvent. Circle first bumps
 * the lap count, adds a minion, takes a new seed and moves the figure to the start. It then raises
 * the figure's stats by flat amounts and the enemy percentage modifiers. Next it resets the
 * position and completed fields, rebuilds the board and restocks the corner fields. Finally it
 * clears the battle state to NONE. FieldSetup, RightSideSetup and IncreaseStats are virtual, so
 * subclasses can change the lap's effect.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Random = UnityEngine.Random;

public class Circle_system : MonoBehaviour
{
    public UnityEvent CircleEvent = new UnityEvent();

    [SerializeField] protected Figure figure;
    [SerializeField] protected field_spawn2 _spawn_fields;
    [SerializeField] protected Field_planes Fields;


    [Space]
    public int IncreaseFigureHP = 25;
    public int IncreaseFigureDefence = 2;
    public int IncreaseFigureWeaponDamage = 6;

    [Space]
    public int IncreasePercentEnemyHP = 28;
    public int IncreasePercentEnemyDefence = 25;
    public int IncreasePercentEnemyDamage = 35;


    #region Protected

    protected Run_settings Run_Settings
    {
        get
        {
            return Current_run_settings.Instance.Run_Settings;
        }
    }
    protected FightMainInformation fightMainInformation
    {
        get
        {
            return FightMainInformation.Instance;
        }
    }

    #endregion

    protected void Awake() => CircleEvent.AddListener(Circle);


    public void Circle()
    {
        GeneralSetup();
        IncreaseStats();
        FieldSetup();
        FightMainInformation.Instance.CurrentBattleState = BattleState.NONE;
    }

    #region Methods

    protected void GeneralSetup()
    {
        Run_Settings.Circle_count++;

        figure.AddMinion();
        // GeneralSetup runs before FieldSetup, so RestartSpawn sees this seed.
        Run_Settings.CurrentSeed = Seed.SetSeed();

        figure.transform.position = Fields.Start.transform.position;

    }

    protected virtual void FieldSetup()
    {
        // The counter and current field point back at Start, so the next dice move counts from
        // there.
        MainInformation.Instance.MoveSystem.field_count = 0;
        MainInformation.Instance.CurrentField = Fields.Start.GetComponentInChildren<Field>();

        // Clearing this list makes every field count as not yet completed on the new lap.
        Run_Settings.CompleteFieldsList.Clear();

        _spawn_fields.RestartSpawn();

        // Restocked after the board, which is built straight from the new seed as Continue builds it.
        RightSideSetup();
    }

    protected virtual void RightSideSetup()
    {
        for (int i = 0; i < Fields.Corner.Length; i++)
        {
            // Only corners with a CornerFields child are restocked; the others are skipped.
            if (Fields.Corner[i].GetComponentInChildren<CornerFields>())
            {
                Fields.Corner[i].GetComponentInChildren<CornerFields>().RerolConsumables();
            }
        }

    }

    protected virtual void IncreaseStats()
    {
        figure.FigureMainStats.HP += IncreaseFigureHP;
        figure.FigureMainStats.Defence += IncreaseFigureDefence;
        figure.FigureMainStats.WeaponDamage += IncreaseFigureWeaponDamage;

        fightMainInformation.IncreaseEnemyHP += IncreasePercentEnemyHP;
        fightMainInformation.IncreaseEnemyDefence += IncreasePercentEnemyDefence;
        fightMainInformation.IncreaseEnemyDamage += IncreasePercentEnemyDamage;
    }

    #endregion



}
