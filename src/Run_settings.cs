/*
 * Holds the serializable state of one run: the figure's stats, class, mercenaries, skills and
 * enchantments, the consumable dice and cards, material counts, the two right-side shop fields,
 * enemy stat increases, the seed and field progress. The nested classes are plain data containers
 * with fixed-size arrays. Default_Values returns the whole object to a start-of-run state by
 * clearing lists in place and replacing arrays with fresh ones.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Run_settings
{
    [Header("--------------- Custom Classes ---------------")]
    public Figure_run_setting Figure_CurrentRun_setting;
    [System.Serializable]
    public class Figure_run_setting
    {
        public FigureStats FigureStats;
        public FigureClass FigureClass;
        public Dice UsedTemporary_dices;
        public List<Creature_mercenary> Mercenary_list = new List<Creature_mercenary>();
        /// <summary>
        /// Four skill slots, and a new array holds null in each slot until skills are assigned.
        /// </summary>
        public SkillInformation[] FigureSkills = new SkillInformation[4];

        public List<Enchantments> PositivePermanentEnchantments = new List<Enchantments>();
        public List<Enchantments> NegativePermanentEnchantments = new List<Enchantments>();
        public List<EnchantmentStats.PurchasedEnchantment> PurchasedEnchantments = new List<EnchantmentStats.PurchasedEnchantment>();
    }
    [Space]
    public Consumables_run_setting Consumables_CurrentRun_setting;
    [System.Serializable]
    public class Consumables_run_setting
    {
        /// <summary>
        /// Four dice slots and eight card slots, each null until filled.
        /// </summary>
        public Temporary_dice[] CurrentRun_dices = new Temporary_dice[4];
        public Card[] CurrentRun_cards = new Card[8];
    }
    [System.Serializable]
    public class SkillInformation
    {
        public Skill Skill = null;
        public float Skill_damage = 0;
        public float Percentage_of_weapon = 0;
        public int Multiple_skill = 0;
        public float Skill_healing = 0;
        public float Skill_heal_percent = 0;
    }

    [Space]
    public CountMaterials_run_setting[] CountMaterials_CurrentRun_setting = new CountMaterials_run_setting[6];
    [System.Serializable]
    public class CountMaterials_run_setting
    {
        public Materials Material_name = Materials.RareMagicBar;
        public int count = 0;
    }
    [Space]
    public RightSideField_run_setting[] RightSideField_CurrentRun_setting = new RightSideField_run_setting[2];
    [System.Serializable]
    public class RightSideField_run_setting
    {
        [HideInInspector]
        public string name;

        public Skills_shop[] Skill_shop = new Skills_shop[3];
        [System.Serializable]
        public class Skills_shop
        {
            public int Slot;
            public Skill Skill = null;
            public UsedMaterials[] UsedMaterial = new UsedMaterials[2];
            /// <summary>
            /// A newly created shop slot starts as buyable.
            /// </summary>
            public bool IsBuyActive = true;
            [System.Serializable]
            public class UsedMaterials
            {
                public Materials Material = Materials.RareMagicBar;
                public int Price = 0;
            }
        }
        public Cards_shop[] Card_shop = new Cards_shop[3];
        [System.Serializable]
        public class Cards_shop
        {
            public int Slot;
            public Card Card;
            public UsedMaterials[] UsedMaterial = new UsedMaterials[2];
            public bool IsBuyActive = true;

            [System.Serializable]
            public class UsedMaterials
            {
                /// <summary>
                /// Unlike the skill shop, this material has no explicit default, so it starts as
                /// the enum's zero value with a price of 0.
                /// </summary>
                public Materials Material;
                public int Price;
            }
        }
        public Dices_shop[] Dice_shop = new Dices_shop[3];
        [System.Serializable]
        public class Dices_shop
        {
            public int Slot;
            public ConsumablesType Consumables;
            public Temporary_dice Temporary_Dice;
            public UsedMaterials[] UsedMaterial = new UsedMaterials[2];
            public bool IsBuyActive = true;
            [System.Serializable]
            public class UsedMaterials
            {
                public Materials Material;
                public int Price;
            }
        }
    }
    [Space]
    [Header("--------------- General World Settings ---------------")]
    public int IncreaseEnemyHP = 0;
    public int IncreaseEnemyDamage = 0;
    public int IncreaseEnemyDefence = 0;
    public int CurrentSeed;
    public int Circle_count;
    public bool RunIsAlreadyComing = false;

    [Space]
    [Header("FieldSettings")]
    public List<string> CompleteFieldsList = new List<string>();
    public string CurrentField;
    public int CurrentFieldCount;

    /// <summary>
    /// Resets the run to its starting values. Figure_CurrentRun_setting, its FigureStats and
    /// Consumables_CurrentRun_setting must already exist, or the assignments below throw
    /// NullReferenceException.
    /// </summary>
    public void Default_Values()
    {
        IncreaseEnemyHP = 0;
        IncreaseEnemyDamage = 0;
        IncreaseEnemyDefence = 0;
        // Lists are cleared in place, so any other code holding the same list instance sees it
        // emptied too.
        CompleteFieldsList.Clear();
        CurrentSeed = 0;
        CurrentField = null;
        CurrentFieldCount = 0;
        RunIsAlreadyComing = false;
        Circle_count = 0;

        Figure_CurrentRun_setting.FigureStats.HP = 0;
        Figure_CurrentRun_setting.FigureStats.WeaponDamage = 0;
        Figure_CurrentRun_setting.FigureStats.Defence = 0;
        Figure_CurrentRun_setting.FigureStats.Luck = 0;
        Figure_CurrentRun_setting.FigureStats.DefaultDice = null;
        // The multiplier and the mercenary limit reset to 1, not 0. The other stats go to 0, and
        // the default dice and starter mercenary go to null.
        Figure_CurrentRun_setting.FigureStats.MaterialMultiplier = 1;
        Figure_CurrentRun_setting.FigureStats.StarterMercenary = null;
        Figure_CurrentRun_setting.FigureStats.AvailableNumberOfMercenaries = 1;
        Figure_CurrentRun_setting.UsedTemporary_dices = null;
        Figure_CurrentRun_setting.Mercenary_list.Clear();
        // Arrays are replaced rather than cleared. The new arrays keep their sizes, but every
        // element is null, so skill, material-counter and shop slots stay null until they are
        // refilled.
        Figure_CurrentRun_setting.FigureSkills = new SkillInformation[4];

        Figure_CurrentRun_setting.PositivePermanentEnchantments.Clear();
        Figure_CurrentRun_setting.NegativePermanentEnchantments.Clear();
        Figure_CurrentRun_setting.PurchasedEnchantments.Clear();
        Consumables_CurrentRun_setting.CurrentRun_cards = new Card[8];

        Consumables_CurrentRun_setting.CurrentRun_dices = new Temporary_dice[4];

        CountMaterials_CurrentRun_setting = new CountMaterials_run_setting[6];

        RightSideField_CurrentRun_setting = new RightSideField_run_setting[2];
    }
}
