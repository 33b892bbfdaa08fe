/*
 * Heals the player's figure through the fight system by a random amount.
 */
using UnityEngine;

/// <summary>
/// ¬ошел в ром€ / ƒополнительный эффект
/// </summary>
[CreateAssetMenuAttribute(fileName = "AdditionalEffect_WarriorSkill2", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_WarriorSkill2")]
public class AdditionalEffect_WarriorSkill2 : Skills_AdditionalEffect
{
  public override void AdditionalEffect(Fight_system fight_System)
  {
    // The int overload of Random.Range excludes 11, so the heal is 5 to 10 points.
    int healthRecovery = Random.Range(5, 11);
    fight_System.HealTarget(fight_System.Figure_Fight, 0, healthRecovery);
  }
}
