/*
 * Skill asset for single-target damage with base and weapon damage plus an optional effect.
 * Skill_Selected copies both damage values onto its button and clears the healing values when
 * holding one.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "new Skill", menuName = "Creatures/Hero/Skill/SingleDamage")]
public class Skill_Damage : Skill
{
  [Header("Effect")]
  public bool EffectEnabled;
  public int Effect_ID = 0;
  public int Chance_to_effect = 0;

  [Header("SingleDamage")]
  public float Skill_damage = 0;

  public float Skill_WeaponDamage = 0;

  [Header("EffectCustomValues")]
  public int EffectStackablelevel = 0;
  public int EffectCustomValue = 0;
  public int EffectCustomRounds = 0;
}
