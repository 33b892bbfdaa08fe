/*
 * On a successful roll, splashes a quarter of the selected skill's damage onto the neighbours of
 * the first selected enemy. The neighbours are the entries just before and after it in the fight's
 * enemy list, and a side with no neighbour is skipped.
 */
using UnityEngine;

/// <summary>
/// ¬незапный удар ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_UltraRareSkill2", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_UltraRareSkill2")]
public class AdditionalEffect_UltraRareSkill2 : Skills_AdditionalEffect
{
  /// <summary>
  /// This is the percent given to ChanceToActivateAdditionalEffect, which succeeds on rolls 1 to
  /// this value out of 0 to 100.
  /// </summary>
  int chanceToAdditionalEffect = 45;
  int percentDamage = 25;
  public override void AdditionalEffect(Fight_system fight_System)
  {
    // A boss fight with only the boss left has no neighbour to hit.
    if (fight_System.EnemyList.Count != 0 && ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
    {
      int enemyIndex = fight_System.EnemyList.IndexOf(fight_System.EnemySelected[0] as Enemy);

      // Clamping keeps edge indices inside the list. For the first enemy (index 0), leftIndex
      // clamps to 0, which equals enemyIndex, so that side is skipped.
      int leftIndex = Mathf.Clamp(enemyIndex - 1, 0, fight_System.EnemyList.Count - 1);
      int rightIndex = Mathf.Clamp(enemyIndex + 1, 0, fight_System.EnemyList.Count - 1);

      AttackEnemy(fight_System, enemyIndex, leftIndex);
      AttackEnemy(fight_System, enemyIndex, rightIndex);
    }
  }

  void AttackEnemy(Fight_system fight_System, int enemyIndex, int attackedIndex)
  {
    // A clamped index that falls back onto the main target would otherwise hit it a second time.
    if (enemyIndex == attackedIndex) return;

    // With skill damage 40, the splash is 40 / 100 * 25 = 10 per neighbour.
    var percentSkillDamageToEnemy = fight_System.SelectedSkill.Skill_damage / 100 * percentDamage;
    fight_System.EnemyTakeDamage(fight_System.EnemyList[attackedIndex], percentSkillDamageToEnemy);
  }
}
