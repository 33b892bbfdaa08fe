/*
 * On a 15 percent roll, adds the first selected enemy to EnemiesAttacked. The checks skip an empty
 * selection and bosses, and stop this effect from adding the same enemy twice.
 */
using UnityEngine;

/// <summary>
/// ћаленький молоток ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_UncommonSkill2", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_UncommonSkill2")]
public class AdditionalEffect_UncommonSkill2 : Skills_AdditionalEffect
{
  int chanceToStun = 15;
  public override void AdditionalEffect(Fight_system fight_System)
  {
    if (ChanceToActivateAdditionalEffect(chanceToStun))
    {
      // The count check must come first, since index 0 is read only after it passes.
      if (fight_System.EnemySelected.Count != 0 && !(fight_System.EnemySelected[0] is Boss) && !fight_System.EnemiesAttacked.Contains(fight_System.EnemySelected[0] as Enemy))
      {
        fight_System.EnemiesAttacked.Add(fight_System.EnemySelected[0] as Enemy);
      }
    }
  }
}
