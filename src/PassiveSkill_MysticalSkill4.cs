/*
 * Sets the mercenary's maximum and current health to positive infinity. In float arithmetic,
 * subtracting any finite damage leaves the value infinite.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_MysticalSkill4",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_MysticalSkill4")]
public class PassiveSkill_MysticalSkill4 : PassiveSkill
{
    public override void PassiveEffect()
    {
        FightMainInformation.Instance.CurrentFightSystem.Mercenary.MaxHP = float.PositiveInfinity;
        FightMainInformation.Instance.CurrentFightSystem.Mercenary.CurrentHP = float.PositiveInfinity;
    }
}
