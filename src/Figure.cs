/*
 * Sets up the hero piece at the start of a run and wires its class passive into fight events.
 * Awake runs only on a fresh run: it copies the chosen class's stats into FigureMainStats, shows
 * the class sprite and restarts the mercenary list. Start, which runs after Awake, then registers
 * the passive effect and refreshes the stats and mercenary popups. Mercenary_list is static, so
 * one list is shared by every Figure and outlives the object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Figure : MonoBehaviour
{
    [Header("Mercenary")]
    public static List<Creature_mercenary> Mercenary_list = new List<Creature_mercenary>();

    public FigureClass Class_figure;

    public FigureStats FigureMainStats;

    public Dice Temporary_dice;

    private void Awake()
    {
        // When a run is already underway, the serialized Class_figure and FigureMainStats are kept
        // and the mercenary list is left as it is.
        if (!Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing)
        {
            StatsUpdate();

            // Cleared for every class, so a new run does not keep mercenaries from the previous
            // run.
            Mercenary_list.Clear();
            if (FigureMainStats.StarterMercenary != null)
            {
                Mercenary_list.Add(FigureMainStats.StarterMercenary);
            }
        }
    }

    private void Start()
    {
        // The UnityEngine.Object bool test skips classes that have no passive effect asset.
        if (Class_figure.PassiveEffect)
            SetupPassiveClassEffects();

        PopupSingleton.Instance.StatsPopup.FigureStatUpdate();
        PopupSingleton.Instance.MercenaryPopup.MercenaryUpdate?.Invoke();
    }

    private void StatsUpdate()
    {
        Class_figure = Current_run_settings.Instance.Run_Settings.Figure_CurrentRun_setting.FigureClass;

        // A new FigureStats, so changes during the run do not write back into the class asset.
        FigureMainStats = new FigureStats
        {
            HP = Class_figure.ClassMainStats.HP,
            WeaponDamage = Class_figure.ClassMainStats.WeaponDamage,
            Defence = Class_figure.ClassMainStats.Defence,
            Luck = Class_figure.ClassMainStats.Luck,
            DefaultDice = Class_figure.ClassMainStats.DefaultDice,
            MaterialMultiplier = Class_figure.ClassMainStats.MaterialMultiplier,
            StarterMercenary = Class_figure.ClassMainStats.StarterMercenary,
            AvailableNumberOfMercenaries = Class_figure.ClassMainStats.AvailableNumberOfMercenaries,
        };

        gameObject.GetComponent<Image>().sprite = Class_figure.FigureSprite;
    }

    /// <summary>
    /// ActivationOnce takes precedence over the other two triggers; a ChangeOfBattleState of NONE
    /// falls back to the entity damage trigger set by EntityTakeDamageActivate.
    /// </summary>
    private void SetupPassiveClassEffects()
    {
        if (Class_figure.PassiveEffect.ActivationOnce)
        {
            ActivatePassiveClassEffects();
        }
        else if (Class_figure.PassiveEffect.ChangeOfBattleState != BattleState.NONE)
        {
            FightMainInformation.Instance.AddListenerToBattleState($"PassiveClassEffect:{Class_figure.ClassName}", Class_figure.PassiveEffect.ChangeOfBattleState, ActivatePassiveClassEffects);
        }
        else
        {
            FightMainInformation.Instance.AddListenerToEntityTakeDamage($"PassiveClassEffect:{Class_figure.ClassName}", Class_figure.PassiveEffect.EntityTakeDamageActivate, ActivatePassiveClassEffects);
        }
    }

    /// <summary>
    /// Once a lap the starter mercenary joins again while the squad has room for it.
    /// </summary>
    public void AddMinion()
    {
        if (FigureMainStats.StarterMercenary != null && Mercenary_list.Count < FigureMainStats.AvailableNumberOfMercenaries)
        {
            Mercenary_list.Add(FigureMainStats.StarterMercenary);
            PopupSingleton.Instance.MercenaryPopup.MercenaryUpdate?.Invoke();
        }
    }

    private void ActivatePassiveClassEffects() => Class_figure.PassiveEffect.OnPassiveClassEffect(); 
}
