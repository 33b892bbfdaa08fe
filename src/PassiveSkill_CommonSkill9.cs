/*
 * On a roll with a chance of 25, adds 1 to the Skill_damage of one damage skill button picked at
 * random.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "PassiveSkill_CommonSkill9", menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_CommonSkill9")]
public class PassiveSkill_CommonSkill9 :  PassiveSkill
{
    private int chanceToPassiveSkill = 25;
    private int increasedDamage = 1;

    public override void PassiveEffect()
    { 
        if(ChanceToActivatePassiveSkill(chanceToPassiveSkill))
        {
            Skills_system skillsSystem = FightMainInformation.Instance.SkillsSystem;
            List<Skill_Selected> skillDamage = new List<Skill_Selected>();

            for (int i = 0; i < skillsSystem.SkillButtons.Length; i++)
            {
                // The is test also matches types derived from Skill_Damage.
                if (skillsSystem.SkillButtons[i].CurrentSkill is Skill_Damage)
                {
                    skillDamage.Add(skillsSystem.SkillButtons[i]);
                }
            }

            // With no damage skill there is nothing to raise, so the method stops before picking
            // an index.
            if (skillDamage.Count == 0)
            {
                return;
            }

            int randomIndex = Random.Range(0, skillDamage.Count);
            skillDamage[randomIndex].Skill_damage += increasedDamage;
        }
    }
}
