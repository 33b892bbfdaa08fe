/*
 * Overwrites the selected skill's damage with a value that grows with the run's circle count. It
 * uses a fixed 25 per circle plus the figure's damage scaled by one more than the circle count.
 */
using UnityEngine;

/// <summary>
/// ”даление священника ƒополнительный эффект
/// </summary>
[CreateAssetMenuAttribute(fileName = "AdditionalEffect_PaladinSkill1", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_PaladinSkill1")]
public class AdditionalEffect_PaladinSkill1 : Skills_AdditionalEffect
{
  /// <summary>
  /// Ќастройки текущего забега
  /// </summary>
  protected Run_settings RunSettings { get { return Current_run_settings.Instance.Run_Settings; } }

  public override void AdditionalEffect(Fight_system fight_System)
  {
    var WeaponDamagePerStage = 25;
    // For example, with circle count 2 and figure damage 10: 25*2 + (10 + 10*2) = 50 + 30 = 80.
    // This replaces the previous skill damage rather than adding to it.
    float damageSkill = (WeaponDamagePerStage * RunSettings.Circle_count)
      + ((fight_System.Figure_Fight.Damage) + (fight_System.Figure_Fight.Damage * RunSettings.Circle_count));
    CurrentSkill().Skill_damage = damageSkill;
  }
}
