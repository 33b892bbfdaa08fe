/*
 * Moves the healing of every healing skill into the slot that holds this passive, then turns it
 * into one effect on the hero. Each healing skill with nonzero values hands over its flat and
 * percent healing and is left at zero, so the pool grows with each call. The heal is 6 plus the
 * square roots of both pooled values, applied as effect 4.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_MysticalSkill5",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_MysticalSkill5")]
public class PassiveSkill_MysticalSkill5 : PassiveSkill
{
    private int defaultHeal = 6;

    public override void PassiveEffect()
    {
        var skillsSystem = FightMainInformation.Instance.SkillsSystem;
        var skillDefaultPassive = SelectCurrentPassiveSkill();

        for (int i = 0; i < skillsSystem.SkillButtons.Length; i++)
        {
            if (skillsSystem.SkillButtons[i].CurrentSkill is Skill_Healing)
            {
                if (skillsSystem.SkillButtons[i].Skill_healing == 0 &&
                    skillsSystem.SkillButtons[i].Skill_heal_percent == 0)
                    continue;

                skillDefaultPassive.Skill_heal_percent += skillsSystem.SkillButtons[i].Skill_heal_percent;
                skillsSystem.SkillButtons[i].Skill_heal_percent = 0;

                skillDefaultPassive.Skill_healing += skillsSystem.SkillButtons[i].Skill_healing;
                skillsSystem.SkillButtons[i].Skill_healing = 0;
            }
        }

        // Example: pooled healing 16 and pooled percent 9 give 6 + 4 + 3 = 13. The sum is rounded
        // before it goes to Apply_effect.
        var skill_healing = defaultHeal
                            + Mathf.Sqrt(skillDefaultPassive.Skill_healing)
                            + Mathf.Sqrt(skillDefaultPassive.Skill_heal_percent);
        
        Applying_an_effect.Apply_effect(FightMainInformation.Instance.CurrentFightSystem.Figure_Fight, 4,0, 
            Mathf.RoundToInt(skill_healing), int.MaxValue);
    }

    /// <summary>
    /// Finds the button whose passive skill refers to this very asset, matched by reference.
    /// </summary>
    private Skill_Selected SelectCurrentPassiveSkill()
    {
        var skillsSystem = FightMainInformation.Instance.SkillsSystem;

        for (int i = 0; i < skillsSystem.SkillButtons.Length; i++)
        {
            if (skillsSystem.SkillButtons[i].CurrentSkill is not Skill_Passive skillPassive) continue;

            if (skillPassive.PassiveSkillEffect != this) continue;

            return skillsSystem.SkillButtons[i];
        }

        return null;
    }
}
