/*
 * For each selected enemy, rolls a separate 25 percent chance. On success, it adds that enemy to
 * the fight's EnemiesAttacked list, unless it is a boss.
 */
using UnityEngine;

/// <summary>
/// —трелоковый выстрел ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_UltraRareSkill3", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_UltraRareSkill3")]
public class AdditionalEffect_UltraRareSkill3 : Skills_AdditionalEffect
{
  int chanceToAdditionalEffect = 25;
  /// <summary>
  /// ƒополнительный эффект
  /// </summary>
  public override void AdditionalEffect(Fight_system fight_System)
  {
    for (int i = 0; i < fight_System.EnemySelected.Count; i++)
    {
      if (ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
      {
        // The cast to Enemy is made only for non-boss entries, so bosses never enter the list
        // through this effect.
        if (!(fight_System.EnemySelected[i] is Boss))
        {
          fight_System.EnemiesAttacked.Add(fight_System.EnemySelected[i] as Enemy);
        }
      }
    }
  }
}
