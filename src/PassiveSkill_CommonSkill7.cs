/*
 * Evens out the stats of the hero's skill buttons within each kind of skill. Plain damage skills,
 * multiple damage skills and healing skills are pooled separately. Each stat is summed over its
 * group, rounded, split into near-equal whole shares and dealt back to the group in random order.
 * A group with no skills sums to zero and is left unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "PassiveSkill_CommonSkill7", menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_CommonSkill7")]
public class PassiveSkill_CommonSkill7 : PassiveSkill
{ 
    public override void PassiveEffect()
    {
        Skills_system skillsSystem = FightMainInformation.Instance.SkillsSystem;

        Skill_Selected[] skills = skillsSystem.SkillButtons;

        SkillBalance(skills);
    }

    private void SkillBalance(Skill_Selected[] skills)
    {
        DamageSkills(skills);
        MultipleDamageSkills(skills);
        HealingSkills(skills);
    }

    private void DamageSkills(Skill_Selected[] skills)
    {
        List<Skill_Selected> skillDamage = new List<Skill_Selected>();

        float damageSum = 0;
        float weaponDamageSum = 0;

        for (int i = 0; i < skills.Length; i++)
        {
            // Skill_MultipleDamage skills are left out here so that they are pooled only in
            // MultipleDamageSkills.
            if(skills[i].CurrentSkill is Skill_Damage demageSkill && demageSkill is not Skill_MultipleDamage)
            {
                skillDamage.Add(skills[i]);

                damageSum += skills[i].Skill_damage;
                weaponDamageSum += skills[i].Skill_WeaponDamage;
            }
        }

        // Float sums are rounded before splitting, so 12.4 and 7.3 pool to 20.
        List<int> damageNumbers = ParameterBalance(Mathf.RoundToInt(damageSum), skillDamage.Count);
        List<int> weaponDamageNumbers = ParameterBalance(Mathf.RoundToInt(weaponDamageSum), skillDamage.Count);

        for (int i = 0; i < skillDamage.Count; i++)
        {
            skillDamage[i].Skill_damage = damageNumbers[i];
            skillDamage[i].Skill_WeaponDamage = weaponDamageNumbers[i];
        }
    }

    private void MultipleDamageSkills(Skill_Selected[] skills)
    {
        List<Skill_Selected> multipleDamageskills = new List<Skill_Selected>();

        float damageSum = 0;
        float weaponDamageSum = 0;

        for (int i = 0; i < skills.Length; i++)
        {
            if (skills[i].CurrentSkill is Skill_MultipleDamage)
            {
                multipleDamageskills.Add(skills[i]);

                damageSum += skills[i].Skill_damage;
                weaponDamageSum += skills[i].Skill_WeaponDamage;
            }
        }

        List<int> damageNumbers = ParameterBalance(Mathf.RoundToInt(damageSum), multipleDamageskills.Count);
        List<int> weaponDamageNumbers = ParameterBalance(Mathf.RoundToInt(weaponDamageSum), multipleDamageskills.Count);

        for (int i = 0; i < multipleDamageskills.Count; i++)
        {
            multipleDamageskills[i].Skill_damage = damageNumbers[i];
            multipleDamageskills[i].Skill_WeaponDamage = weaponDamageNumbers[i];
        }
    }

    private void HealingSkills(Skill_Selected[] skills)
    {
        List<Skill_Selected> healingSkill = new List<Skill_Selected>();

        float healingSum = 0;
        float percentageSum = 0;

        for (int i = 0; i < skills.Length; i++)
        {
            if (skills[i].CurrentSkill is Skill_Healing)
            {
                healingSkill.Add(skills[i]);

                percentageSum += skills[i].Skill_heal_percent;
                healingSum += skills[i].Skill_healing;
            }
        }

        List<int> healingNumbers = ParameterBalance(Mathf.RoundToInt(healingSum), healingSkill.Count);
        List<int> percentageNumbers = ParameterBalance(Mathf.RoundToInt(percentageSum), healingSkill.Count);

        for (int i = 0; i < healingSkill.Count; i++)
        {
            healingSkill[i].Skill_healing = healingNumbers[i];
            healingSkill[i].Skill_heal_percent = percentageNumbers[i];
        }
    }

    /// <summary>
    /// Splits value into countSkills whole numbers that add up to it and differ by at most one,
    /// then shuffles them. For example, 10 over 3 starts as 3, 3, 3, and the remainder adds 1 to
    /// the first entry, giving 4, 3, 3 before the shuffle. Likewise -10 over 3 gives -4, -3, -3,
    /// because integer division truncates toward zero.
    /// </summary>
    private List<int> ParameterBalance(int value, int countSkills)
    {
        // A group with no skills sums to zero, so this returns an empty list and the division
        // below is never reached.
        if(value == 0)
        {
            List<int> zeros = new List<int>(countSkills);

            for (int i = 0; i < countSkills; i++)
            {
                zeros.Add(0);
            }

            return zeros;
        }

        int initialValue = value / countSkills;

        List<int> numberList = new List<int>();

        for (int i = 0; i < countSkills; i++)
        {
            numberList.Add(initialValue);
        }

        // The remainder is smaller than countSkills, so one pass over the list closes the gap.
        while (numberList.ToArray().Sum() != value)
        {
            for (int i = 0; i < countSkills; i++)
            {
                if (numberList.ToArray().Sum() == value)
                {
                    break;
                }

                numberList[i] += value > 0 ? 1 : -1;
            }
        }

        // Swaps each entry with a random one at or after it; the int Random.Range excludes Count,
        // so every index it returns is valid.
        for (int i = 0; i < numberList.Count; i++)
        {
            int number = numberList[i];
            int randomIndex = Random.Range(i, (numberList.Count));
            numberList[i] = numberList[randomIndex];
            numberList[randomIndex] = number;
        }

        return numberList;
    }
}
