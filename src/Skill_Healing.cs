/*
 * Skill asset for healing, with a flat amount, a percent, an optional effect and a multiple-target
 * flag. Skill_Selected copies both healing values and clears the damage values when holding one.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "new Skill", menuName = "Creatures/Hero/Skill/Healing")]
public class Skill_Healing : Skill
{
  [Space]
  public bool IsMultiple;
  [Header("Effect")]
  public bool isEffect;
  public int Effect_ID = 0;
  public int Chance_of_effect = 0;

  [Header("Healing")]
  public float Skill_healing = 0;
  public float Skill_heal_percent = 0;

  [Header("EffectCustomValues")]
  public int EffectStackablelevel = 0;
  public int EffectCustomValue = 0;
  public int EffectCustomRounds = 0;
}
