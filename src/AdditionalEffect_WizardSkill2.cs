/*
 * On a 10 percent roll, adds the first selected enemy to EnemiesAttacked if there is a selection,
 * the enemy is not a boss and it is not already listed.
 */
using UnityEngine;

/// <summary>
/// Ўокирующий разр€д ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_WizardSkill2", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_WizardSkill2")]
public class AdditionalEffect_WizardSkill2 : Skills_AdditionalEffect
{
  int chanceToStun = 10;
  public override void AdditionalEffect(Fight_system fight_System)
  {
    if (ChanceToActivateAdditionalEffect(chanceToStun))
    {
      // The empty-selection check guards the read of index 0 in the later conditions.
      if (fight_System.EnemySelected.Count != 0 && !(fight_System.EnemySelected[0] is Boss) && !fight_System.EnemiesAttacked.Contains(fight_System.EnemySelected[0] as Enemy))
      {
        fight_System.EnemiesAttacked.Add(fight_System.EnemySelected[0] as Enemy);
      }
    }
  }
}
