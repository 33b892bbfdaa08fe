/*
 * On a chance roll for 35, raises the heal percent of one randomly chosen healing skill by 2.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_UncommonSkill7",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_UncommonSkill7")]
public class PassiveSkill_UncommonSkill7 : PassiveSkill
{
    private int ChanceToPassiveSkill = 35;
    private int IncreasedHealing = 2;

    public override void PassiveEffect()
    {
        if (ChanceToActivatePassiveSkill(ChanceToPassiveSkill))
        {
            var skillSystem = FightMainInformation.Instance.SkillsSystem;

            // Healing skills are collected first, so the random pick is uniform among them rather
            // than among all skill buttons.
            List<Skill_Selected> healList = new List<Skill_Selected>();

            for (var i = 0; i < skillSystem.SkillButtons.Length; i++)
            {
                if (skillSystem.SkillButtons[i].CurrentSkill is Skill_Healing)
                {
                    healList.Add(skillSystem.SkillButtons[i]);
                }
            }

            // With no healing skill equipped there is nothing to raise.
            if (healList.Count == 0) return;
            var randomHeal = Random.Range(0, healList.Count);
            healList[randomHeal].Skill_heal_percent += IncreasedHealing;
        }
    }
}
