/*
 * Adds one point to the selected skill button's damage on every call, so casts stack until the
 * button's values are next copied from its skill asset.
 */
using UnityEngine;

/// <summary>
/// ќбртка разряда колдуна ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_MysticalSkill2", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_MysticalSkill2")]
public class AdditionalEffect_MysticalSkill2 : Skills_AdditionalEffect
{
  public override void AdditionalEffect(Fight_system fight_System)
  {
    CurrentSkill().Skill_damage += 1;
  }
}
