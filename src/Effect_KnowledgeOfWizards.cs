/*
 * Each call rolls a 25% chance to restore the charge of one randomly chosen skill button that is
 * not charged.
 */
using System.Collections.Generic;
using UnityEngine;

public class Effect_KnowledgeOfWizards : Effects
{

    private Skills_system skillsSystem;
    private int ChanceOfRestore = 25;

    /// <summary>
    /// Caches the skills system once; Effect relies on Start having run before it is called.
    /// </summary>
    private void Start() 
    {
        skillsSystem = FindObjectOfType<Skills_system>();
    }

    public override void Effect(EntityFightStats target)
    {
        if (ChanceToActivate(ChanceOfRestore))
        {
            List<Skill_Selected> skillButtons = new();
            for (int i = 0; i < skillsSystem.SkillButtons.Length; i++)
            {
                if (!skillsSystem.SkillButtons[i].SkillIsCharged)
                    skillButtons.Add(skillsSystem.SkillButtons[i]);
            }

            // When every skill is already charged, a successful roll does nothing.
            if (skillButtons.Count == 0)
                return;

            skillButtons[Random.Range(0, skillButtons.Count)].ChargeSkill.RestoreCharge();

        }
    }

    private bool ChanceToActivate(int chanceToActivate)
    {
        // Random.Range(0, 100) yields 0 to 99, and values 1 through chanceToActivate pass, so a
        // chance of 25 passes on 25 of 100 outcomes.
        int probability = Random.Range(0, 100);
        if (probability >= 1 && probability <= chanceToActivate)
            return true;
        else
            return false;
    }
}
