/*
 * Keeps the state of one run in a Run_settings object: Awake reads it from JSON, the save helpers
 * copy scene state into it and write it back, and the load helpers push it into the scene again. A
 * fresh run waits one second in Start, sets the run flag and fires SaveEvent. A continuing run
 * fires LoadEvent from Awake instead. Each save helper has a load helper that copies the same
 * fields the other way, slot by slot. Arrays in the saved data and in the scene are therefore
 * expected to line up index for index.
 */
using UnityEngine;
using UnityEngine.Events;

public class Current_run_settings : MonoBehaviour
{
    /// <summary>
    /// Set by the first component that wakes and read through Instance.
    /// </summary>
    static Current_run_settings _instance;

    /// <summary>
    /// Replaced in Awake by whatever LoadDataJson returns. Every save and load helper below reads
    /// or writes through this one object.
    /// </summary>
    public Run_settings Run_Settings;
    /// <summary>
    /// Fired by StartRun on a fresh run. This class never calls CurrentRunAllSave itself, so the
    /// listeners decide what a save does.
    /// </summary>
    public UnityEvent SaveEvent;
    /// <summary>
    /// Fired from Awake when the loaded data says a run is already under way.
    /// </summary>
    public UnityEvent LoadEvent;

    [SerializeField] private FightMainInformation FightInformation;
    [SerializeField] private MainInformation MainInformation;
    [SerializeField] private ConsumablesLinks Consumables;
    [SerializeField] private EnchantmentStats EnchantmentStats;
    /// <summary>
    /// Holds two entries by default. RightSideFieldSave and RightSideFieldLoad pair entry i with
    /// RightSideField_CurrentRun_setting[i].
    /// </summary>
    [SerializeField] private CornerFields[] RightSideFields = new CornerFields[2];

    public static Current_run_settings Instance { get { return _instance; } }

    private void Awake()
    {
        if (_instance != null && _instance != this)
        {
            // Destroy(this) removes only this component, not its GameObject, and takes effect at
            // the end of the frame. The lines after the if/else still run for the duplicate.
            Destroy(this);
        }
        else
        {
            _instance = this;
        }
        // Sits outside the if/else, so every instance loads the file, duplicates included.
        Run_Settings = Save_and_load.LoadDataJson();

        if (Run_Settings.RunIsAlreadyComing)
        {
            // Listeners run during Awake, so they may see scene objects whose own Awake has not
            // run yet, unless script execution order sets it.
            LoadEvent?.Invoke();
        }
    }
    private void Start()
    {
        // A fresh run schedules StartRun one second later. A continuing run was already handled by
        // LoadEvent in Awake.
        if (!Run_Settings.RunIsAlreadyComing)
            Invoke(nameof(StartRun), 1);
    }
    private void StartRun()
    {
        // The flag is set before SaveEvent fires. A save made by a listener therefore stores true,
        // and the next Awake takes the LoadEvent path.
        Run_Settings.RunIsAlreadyComing = true;
        SaveEvent?.Invoke();
    }
    #region Save
    /// <summary>
    /// Copies scene state into Run_Settings in the order below and writes the file only at the end.
    /// If any helper throws, the file on disk keeps its previous contents.
    /// </summary>
    public void CurrentRunAllSave()
    {
        GameSettingsSave();

        FieldsSave();
        FigureStatsSave();
        EnchantmentsSave();

        ConsumablesSave();
        MaterialsSave();
        RightSideFieldSave();

        Save_and_load.SaveDataJson(Run_Settings);
    }
    private void GameSettingsSave()
    {
        // The three enemy scaling values go straight across; GameSettingsLoad copies them back
        // unchanged.
        Run_Settings.IncreaseEnemyHP = FightInformation.IncreaseEnemyHP;
        Run_Settings.IncreaseEnemyDefence = FightInformation.IncreaseEnemyDefence;
        Run_Settings.IncreaseEnemyDamage = FightInformation.IncreaseEnemyDamage;
    }
    private void FieldsSave()
    {
        // Stores the name of the field's parent object, not the field's own name. FieldsLoad finds
        // that parent with GameObject.Find and then searches its children for the Field component.
        Run_Settings.CurrentField = MainInformation.CurrentField.transform.parent.name;
        // The spawn field is never marked complete. Other completed fields are appended on every
        // save, so the same name can appear more than once, and FieldsLoad just sets IsComplete
        // again for it.
        if (MainInformation.CurrentField.IsComplete && Run_Settings.CurrentField != "Spawn place (0)")
            Run_Settings.CompleteFieldsList.Add(MainInformation.CurrentField.transform.parent.name);
        // Saved so that FigureStatsLoad can restore both the move counter and the figure's
        // position through GetFieldByCount.
        Run_Settings.CurrentFieldCount = MainInformation.MoveSystem.field_count;
    }
    private void EnchantmentsSave()
    {
        // These three assign the values as they stand. EnchantmentsLoad assigns them back and then
        // calls UpdateAllEnchantments.
        Run_Settings.Figure_CurrentRun_setting.PositivePermanentEnchantments = EnchantmentStats.PositivePermanentEnchantments;
        Run_Settings.Figure_CurrentRun_setting.NegativePermanentEnchantments = EnchantmentStats.NegativePermanentEnchantments;
        Run_Settings.Figure_CurrentRun_setting.PurchasedEnchantments = EnchantmentStats.PurchasedEnchantments;
    }
    private void ConsumablesSave()
    {
        // Cards are stored as the database prefab whose name matches the instance, less Unity's
        // "(Clone)" suffix. If no name matches, the slot keeps its previous value.
        for (int i = 0; i < Consumables.Cards.Card_placement.Length; i++)
        {
            // Only slots with at least one child are matched, and an empty slot stores null, which
            // ConsumablesLoad reads as "leave empty". For example, a child named X(Clone) is
            // compared as X. The loop does not stop at a match, so if two database cards share
            // that name, the later one wins.
            if (Consumables.Cards.Card_placement[i].transform.childCount > 0)
            {
                for (int j = 0; j < Database_place.Instance.Database.Cards_Database.Cards.Length; j++)
                {
                    Card currentCard = Consumables.Cards.Card_placement[i].GetComponentInChildren<Card>();
                    if (Database_place.Instance.Database.Cards_Database.Cards[j].name == currentCard.name.Replace("(Clone)", ""))
                    {
                        Run_Settings.Consumables_CurrentRun_setting.CurrentRun_cards[i] = Database_place.Instance.Database.Cards_Database.Cards[j];
                    }
                }
            }
            else
            {
                Run_Settings.Consumables_CurrentRun_setting.CurrentRun_cards[i] = null;
            }
        }
        // Dice use the same name matching against Temporary_dices, and an empty placement again
        // stores null.
        for (int i = 0; i < Consumables.Dices.Dices_placement.Length; i++)
        {
            if (Consumables.Dices.Dices_placement[i].transform.childCount > 0)
            {
                for (int j = 0; j < Database_place.Instance.Database.Dice_Database.Temporary_dices.Length; j++)
                {
                    Temporary_dice currentDice = Consumables.Dices.Dices_placement[i].GetComponentInChildren<Temporary_dice>();
                    if (Database_place.Instance.Database.Dice_Database.Temporary_dices[j].name == currentDice.name.Replace("(Clone)", ""))
                    {
                        Run_Settings.Consumables_CurrentRun_setting.CurrentRun_dices[i] = Database_place.Instance.Database.Dice_Database.Temporary_dices[j];
                    }
                }
            }
            else
            {
                Run_Settings.Consumables_CurrentRun_setting.CurrentRun_dices[i] = null;
            }
        }
    }
    private void MaterialsSave()
    {
        // Indexed by the scene's material array, so the saved array needs at least as many
        // entries. The name is stored with the count so each slot keeps its label.
        for (int i = 0; i < Consumables.Materials.material.Length; i++)
        {
            Run_Settings.CountMaterials_CurrentRun_setting[i].Material_name = Consumables.Materials.material[i].Material_name;
            Run_Settings.CountMaterials_CurrentRun_setting[i].count = Consumables.Materials.material[i].count;
        }
    }
    private void RightSideFieldSave()
    {
        for (int i = 0; i < RightSideFields.Length; i++)
        {
            // The inner bound comes from the first field's Card_shop and is used for both fields
            // and all three shops, so every Card_shop, Skill_shop and Dice_shop needs at least
            // that many slots. Values are written member by member into the saved entries that
            // already exist; the saved arrays themselves are not replaced.
            for (int j = 0; j < RightSideFields[0].Card_shop.Length; j++)
            {
                Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].Slot = RightSideFields[i].Card_shop[j].Slot;
                Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].Card = RightSideFields[i].Card_shop[j].Card;
                Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].IsBuyActive = RightSideFields[i].Card_shop[j].IsBuyActive;
                // Material rows are bounded by the saved entry's length here, but by the scene
                // entry's length in RightSideFieldLoad.
                for (int k = 0; k < Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].UsedMaterial.Length; k++)
                {
                    Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].UsedMaterial[k].Material = RightSideFields[i].Card_shop[j].UsedMaterial[k].Material;
                    Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].UsedMaterial[k].Price = RightSideFields[i].Card_shop[j].UsedMaterial[k].Price;
                }

                Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].Slot = RightSideFields[i].Skill_shop[j].Slot;
                Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].Skill = RightSideFields[i].Skill_shop[j].Skill;
                Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].IsBuyActive = RightSideFields[i].Skill_shop[j].IsBuyActive;
                for (int k = 0; k < Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].UsedMaterial.Length; k++)
                {
                    Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].UsedMaterial[k].Material = RightSideFields[i].Skill_shop[j].UsedMaterial[k].Material;
                    Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].UsedMaterial[k].Price = RightSideFields[i].Skill_shop[j].UsedMaterial[k].Price;
                }

                Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].Slot = RightSideFields[i].Dice_shop[j].Slot;
                Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].Temporary_Dice = RightSideFields[i].Dice_shop[j].Temporary_Dice;
                Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].IsBuyActive = RightSideFields[i].Dice_shop[j].IsBuyActive;
                for (int k = 0; k < Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].UsedMaterial.Length; k++)
                {
                    Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].UsedMaterial[k].Material = RightSideFields[i].Dice_shop[j].UsedMaterial[k].Material;
                    Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].UsedMaterial[k].Price = RightSideFields[i].Dice_shop[j].UsedMaterial[k].Price;
                }
            }
        }
    }
    private void FigureStatsSave()
    {
        // The class, stats and used temporary dice are assigned as they stand. FigureStatsLoad
        // assigns them back in the other direction.
        Run_Settings.Figure_CurrentRun_setting.FigureClass = MainInformation.Figure.Class_figure;
        Run_Settings.Figure_CurrentRun_setting.FigureStats = MainInformation.Figure.FigureMainStats;
        Run_Settings.Figure_CurrentRun_setting.UsedTemporary_dices = MainInformation.Figure.Temporary_dice;
        // Mercenary_list is read from the Figure type itself, not from MainInformation.Figure, so
        // it belongs to the type rather than to one figure object.
        Run_Settings.Figure_CurrentRun_setting.Mercenary_list = Figure.Mercenary_list;
        // Bounded by the saved FigureSkills length, so SkillButtons needs at least that many
        // buttons. Button i always maps to saved slot i.
        for (int i = 0; i < Run_Settings.Figure_CurrentRun_setting.FigureSkills.Length; i++)
        {
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill = MainInformation.SkillsSystem.SkillButtons[i].CurrentSkill;
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_damage = MainInformation.SkillsSystem.SkillButtons[i].Skill_damage;
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Percentage_of_weapon = MainInformation.SkillsSystem.SkillButtons[i].Skill_WeaponDamage;
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Multiple_skill = MainInformation.SkillsSystem.SkillButtons[i].Multiple_skill;
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_healing = MainInformation.SkillsSystem.SkillButtons[i].Skill_healing;
            Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_heal_percent = MainInformation.SkillsSystem.SkillButtons[i].Skill_heal_percent;
        }
    }
    #endregion
    #region Load
    /// <summary>
    /// Pushes Run_Settings into the scene without reading the file again. The result reflects what
    /// Awake loaded plus any changes made to Run_Settings since.
    /// </summary>
    public void CurrentRun_Load_Settings()
    {
        GameSettingsLoad();

        FieldsLoad();
        FigureStatsLoad();
        EnchantmentsLoad();

        ConsumablesLoad();
        MaterialsLoad();
        RightSideFieldLoad();
    }
    private void GameSettingsLoad()
    {
        FightInformation.IncreaseEnemyHP = Run_Settings.IncreaseEnemyHP;
        FightInformation.IncreaseEnemyDefence = Run_Settings.IncreaseEnemyDefence;
        FightInformation.IncreaseEnemyDamage = Run_Settings.IncreaseEnemyDamage;
    }
    private void FieldsLoad()
    {
        // Every name in CompleteFieldsList is looked up and flagged, repeats included.
        // GameObject.Find sees only active objects, so each listed parent must be active and
        // uniquely named when this runs.
        for (int i = 0; i < Run_Settings.CompleteFieldsList.Count; i++)
        {
            Field field = GameObject.Find(Run_Settings.CompleteFieldsList[i]).GetComponentInChildren<Field>();
            field.IsComplete = true;
        }
    }
    private void EnchantmentsLoad()
    {
        EnchantmentStats.PositivePermanentEnchantments = Run_Settings.Figure_CurrentRun_setting.PositivePermanentEnchantments;
        EnchantmentStats.NegativePermanentEnchantments = Run_Settings.Figure_CurrentRun_setting.NegativePermanentEnchantments;
        EnchantmentStats.PurchasedEnchantments = Run_Settings.Figure_CurrentRun_setting.PurchasedEnchantments;
        // Recomputes from the three values assigned just above, so it has to come after them.
        EnchantmentStats.UpdateAllEnchantments();
    }
    private void ConsumablesLoad()
    {
        // Each slot with a saved prefab gets a new instance under its placement. The instance is
        // renamed to the prefab's name, which replaces the "(Clone)" suffix, and is added to the
        // Cards list. Nothing already in a slot or in that list is removed first.
        for (int i = 0; i < Consumables.Cards.Card_placement.Length; i++)
        {
            if (Run_Settings.Consumables_CurrentRun_setting.CurrentRun_cards[i] != null)
            {
                GameObject card = Instantiate(Run_Settings.Consumables_CurrentRun_setting.CurrentRun_cards[i].gameObject, Consumables.Cards.Card_placement[i].transform);
                card.name = Run_Settings.Consumables_CurrentRun_setting.CurrentRun_cards[i].name;
                Consumables.Cards.Cards.Add(card.GetComponent<Card>());
            }
        }
        // Dice follow the same steps: instantiate under the placement, rename to the prefab name,
        // and add to the Dices list.
        for (int i = 0; i < Consumables.Dices.Dices_placement.Length; i++)
        {
            if (Run_Settings.Consumables_CurrentRun_setting.CurrentRun_dices[i] != null)
            {
                GameObject dice = Instantiate(Run_Settings.Consumables_CurrentRun_setting.CurrentRun_dices[i].gameObject, Consumables.Dices.Dices_placement[i].transform);
                dice.name = Run_Settings.Consumables_CurrentRun_setting.CurrentRun_dices[i].name;
                Consumables.Dices.Dices.Add(dice.GetComponent<Temporary_dice>());
            }
        }
    }
    private void MaterialsLoad()
    {
        // Name and count go back slot by slot, in the same order MaterialsSave wrote them.
        for (int i = 0; i < Consumables.Materials.material.Length; i++)
        {
            Consumables.Materials.material[i].Material_name = Run_Settings.CountMaterials_CurrentRun_setting[i].Material_name;
            Consumables.Materials.material[i].count = Run_Settings.CountMaterials_CurrentRun_setting[i].count;
        }
    }
    private void RightSideFieldLoad()
    {
        // The bounds here come from the saved data, mirroring RightSideFieldSave. The scene's
        // RightSideFields therefore needs at least as many entries and shop slots as were saved.
        for (int i = 0; i < Run_Settings.RightSideField_CurrentRun_setting.Length; i++)
        {
            for (int j = 0; j < Run_Settings.RightSideField_CurrentRun_setting[0].Card_shop.Length; j++)
            {
                RightSideFields[i].Card_shop[j].Slot = Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].Slot;
                RightSideFields[i].Card_shop[j].Card = Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].Card;
                RightSideFields[i].Card_shop[j].IsBuyActive = Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].IsBuyActive;
                for (int k = 0; k < RightSideFields[i].Card_shop[j].UsedMaterial.Length; k++)
                {
                    RightSideFields[i].Card_shop[j].UsedMaterial[k].Material = Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].UsedMaterial[k].Material;
                    RightSideFields[i].Card_shop[j].UsedMaterial[k].Price = Run_Settings.RightSideField_CurrentRun_setting[i].Card_shop[j].UsedMaterial[k].Price;
                }

                RightSideFields[i].Skill_shop[j].Slot = Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].Slot;
                RightSideFields[i].Skill_shop[j].Skill = Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].Skill;
                RightSideFields[i].Skill_shop[j].IsBuyActive = Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].IsBuyActive;
                for (int k = 0; k < RightSideFields[i].Skill_shop[j].UsedMaterial.Length; k++)
                {
                    RightSideFields[i].Skill_shop[j].UsedMaterial[k].Material = Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].UsedMaterial[k].Material;
                    RightSideFields[i].Skill_shop[j].UsedMaterial[k].Price = Run_Settings.RightSideField_CurrentRun_setting[i].Skill_shop[j].UsedMaterial[k].Price;
                }

                RightSideFields[i].Dice_shop[j].Slot = Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].Slot;
                RightSideFields[i].Dice_shop[j].Temporary_Dice = Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].Temporary_Dice;
                RightSideFields[i].Dice_shop[j].IsBuyActive = Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].IsBuyActive;
                for (int k = 0; k < RightSideFields[i].Dice_shop[j].UsedMaterial.Length; k++)
                {
                    RightSideFields[i].Dice_shop[j].UsedMaterial[k].Material = Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].UsedMaterial[k].Material;
                    RightSideFields[i].Dice_shop[j].UsedMaterial[k].Price = Run_Settings.RightSideField_CurrentRun_setting[i].Dice_shop[j].UsedMaterial[k].Price;
                }
            }
        }
    }
    private void FigureStatsLoad()
    {
        // The class is assigned before its FigureSprite is read two lines down. The figure is then
        // placed on the transform returned by GetFieldByCount for the saved count, matching the
        // counter set just before.
        MainInformation.Figure.FigureMainStats = Run_Settings.Figure_CurrentRun_setting.FigureStats;
        MainInformation.Figure.Class_figure = Run_Settings.Figure_CurrentRun_setting.FigureClass;
        MainInformation.Figure.GetComponent<UnityEngine.UI.Image>().sprite = MainInformation.Figure.Class_figure.FigureSprite;
        MainInformation.MoveSystem.field_count = Run_Settings.CurrentFieldCount;
        MainInformation.Figure.transform.position = MainInformation.Fields.GetFieldByCount(Run_Settings.CurrentFieldCount).transform.position;
        // The individual stats are then written again from the same saved stats object.
        MainInformation.Figure.FigureMainStats.HP = Run_Settings.Figure_CurrentRun_setting.FigureStats.HP;
        MainInformation.Figure.FigureMainStats.Defence = Run_Settings.Figure_CurrentRun_setting.FigureStats.Defence;
        MainInformation.Figure.FigureMainStats.WeaponDamage = Run_Settings.Figure_CurrentRun_setting.FigureStats.WeaponDamage;
        MainInformation.Figure.FigureMainStats.Luck = Run_Settings.Figure_CurrentRun_setting.FigureStats.Luck;
        MainInformation.Figure.FigureMainStats.DefaultDice = Run_Settings.Figure_CurrentRun_setting.FigureStats.DefaultDice;
        MainInformation.Figure.FigureMainStats.StarterMercenary = Run_Settings.Figure_CurrentRun_setting.FigureStats.StarterMercenary;
        MainInformation.Figure.FigureMainStats.AvailableNumberOfMercenaries = Run_Settings.Figure_CurrentRun_setting.FigureStats.AvailableNumberOfMercenaries;
        MainInformation.Figure.FigureMainStats.MaterialMultiplier = Run_Settings.Figure_CurrentRun_setting.FigureStats.MaterialMultiplier;

        MainInformation.Figure.Class_figure = Run_Settings.Figure_CurrentRun_setting.FigureClass;
        MainInformation.Figure.Temporary_dice = Run_Settings.Figure_CurrentRun_setting.UsedTemporary_dices;
        Figure.Mercenary_list = Run_Settings.Figure_CurrentRun_setting.Mercenary_list;
        // As in FigureStatsSave, the loop follows the saved FigureSkills length, and button i
        // takes saved slot i.
        for (int i = 0; i < Run_Settings.Figure_CurrentRun_setting.FigureSkills.Length; i++)
        {
            MainInformation.SkillsSystem.SkillButtons[i].CurrentSkill = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill;
            // The button takes the loaded skill (sprite, charge bar, a passive's listener) before
            // its saved values are put back.
            MainInformation.SkillsSystem.SkillButtons[i].UpdateSkill();
            MainInformation.SkillsSystem.SkillButtons[i].Skill_damage = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_damage;
            MainInformation.SkillsSystem.SkillButtons[i].Skill_WeaponDamage = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Percentage_of_weapon;
            MainInformation.SkillsSystem.SkillButtons[i].Multiple_skill = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Multiple_skill;
            MainInformation.SkillsSystem.SkillButtons[i].Skill_healing = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_healing;
            MainInformation.SkillsSystem.SkillButtons[i].Skill_heal_percent = Run_Settings.Figure_CurrentRun_setting.FigureSkills[i].Skill_heal_percent;
        }
    }
    #endregion
}
