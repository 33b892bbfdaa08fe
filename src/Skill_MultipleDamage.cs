/*
 * Damage skill that adds a target count, copied into Skill_Selected.Multiple_skill.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new Skill", menuName = "Creatures/Hero/Skill/MultipleDamage")]
public class Skill_MultipleDamage : Skill_Damage
{
  [Header("MultipleDamage")]
  public int Multiple_target = 0;
}
