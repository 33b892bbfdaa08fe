/*
 * Skill catalogue asset. It first picks a rarity from spawn-chance thresholds, then picks a random
 * skill from that rarity's list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ¬се скилы в игре
/// </summary>
[CreateAssetMenuAttribute(fileName = "Skills_database", menuName = "Other/Database/Skills_database")]
public class Skills_database : ScriptableObject
{
  /// <summary>
  /// ¬се скилы
  /// </summary>
  public Skill[] AllSkills;

  /// <summary>
  /// ¬ылавливает определенную редкость
  /// </summary>
  public Skill_rare GetSkillRarity(int[] ChanceToSpawn, int[] RarityIndex)
  {
    // The int Random.Range gives a roll from 1 to 100 inclusive.
    var randomValue = Random.Range(1, 101);
    // The loop walks indices downward and returns the rarity paired with the first threshold at or
    // above the roll. For example, with thresholds 60, 25 and 5 at indices 1, 2 and 3, a roll of
    // 20 fails 5, passes 25 and returns RarityIndex[2].
    for (int i = WinOrDefeat.ArrayCountOneMinus; i > WinOrDefeat.InitialValue; i--)
    {
      if (randomValue <= ChanceToSpawn[i])
      {
        return (Skill_rare)RarityIndex[i];
      }
    }
    // A roll that meets no threshold gives Uncommon.
    return Skill_rare.Uncommon;
  }

  /// <summary>
  /// ¬ыбирает рандомный скил по редкости
  /// </summary>
  public Skill GetRandomSkillByRarity(Skill_rare rarity)
  {
    List<Skill> Skills = GetSkillsByRarity(rarity);

    // Each rarity list that can be chosen needs at least one skill, because an empty list yields
    // index 0 and the lookup fails.
    var RandomSkill = Random.Range(0, Skills.Count);
    return Skills[RandomSkill];
  }

  /// <summary>
  /// ¬ыбирает определенную редкость
  /// </summary>
  public List<Skill> GetSkillsByRarity(Skill_rare rarity)
  {
    switch (rarity)
    {
      case Skill_rare.Common: return Common;
      case Skill_rare.Rare: return Rare;
      case Skill_rare.UltraRare: return UltraRare;
      case Skill_rare.Legendary: return Legendary;
      case Skill_rare.Mystical: return Mystical;
    }
    // Uncommon is returned for Skill_rare.Uncommon and for any value the switch does not name.
    return Uncommon;
  }

  public List<Skill> Uncommon = new();
  public List<Skill> Common = new();
  public List<Skill> Rare = new();
  public List<Skill> UltraRare = new();
  public List<Skill> Legendary = new();
  public List<Skill> Mystical = new();
}
