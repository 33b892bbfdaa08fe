/*
 * Gives each selected enemy one randomly picked debuff through Applying_an_effect.Apply_effect,
 * rolling separately for every enemy.
 */
using UnityEngine;

/// <summary>
/// ћетательные ножи ƒополнительный эффект
/// </summary>
[CreateAssetMenuAttribute(fileName = "AdditionalEffect_RogueSkill3", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_RogueSkill3")]
public class AdditionalEffect_RogueSkill3 : Skills_AdditionalEffect
{
  /// <summary>
  /// »ндификаторы дебафов
  /// </summary>
  int[] debuffs = { 0, 1, 2, 3 };
  public override void AdditionalEffect(Fight_system fight_System)
  {
    for (int i = 0; i < fight_System.EnemySelected.Count; i++)
    {
      // The roll is 0 to 3 for the four entries. Its index is passed on, which equals the stored
      // value because the array holds 0 to 3 in order.
      int indexDebuffInDebuffs = Random.Range(0, debuffs.Length);
      Applying_an_effect.Apply_effect(fight_System.EnemySelected[i], indexDebuffInDebuffs);
    }
  }
}
