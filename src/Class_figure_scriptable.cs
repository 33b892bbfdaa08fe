/*
 * Data assets that describe a playable hero class: its sprite, sounds, passive effect, starting
 * consumables, enchantments, skills and base stats. FigureStats is a plain serializable object, so
 * Figure copies its fields into a new instance, and changes made to that copy leave the asset
 * alone.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "new Class", menuName = "Creatures/Hero/Class")]
public class FigureClass : ScriptableObject
{
    public string[] ClassName;
    public Sprite FigureSprite;

    [Header("Stats")] 
    public FigureStats ClassMainStats;

    [Header("Audio")]
    public EntitySoundEffects FigureSoundEffects;

    [Header("PassiveEffect")]
    public PassiveClassEffect PassiveEffect;

    [Header("Starting consumables")]
    public Card[] Cards;

    public Temporary_dice[] TemporaryDices;

    [Header("Enchantments")]
    public List<Enchantments> PositivePermanentEnchantments = new List<Enchantments>();
    public List<Enchantments> NegativePermanentEnchantments = new List<Enchantments>();

    [Header("Ability")]
    public Skill[] Skills = new Skill[2];
}

[System.Serializable]
public class FigureStats
{
    public float HP = 100;
    public float WeaponDamage = 15;
    public int Defence = 10;
    public int Luck = 0;

    /// <summary>
    /// Keeps the inspector value at 1 or 2; Figure.AddMinion compares the mercenary count against
    /// it.
    /// </summary>
    [Range(1, 2)]
    public int AvailableNumberOfMercenaries = 1;
    public float MaterialMultiplier = 1; 

    public Dice DefaultDice;
    public Creature_mercenary StarterMercenary;
}
