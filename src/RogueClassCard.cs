/*
 * Class card that swaps the skill on skill button 2 between two configured skills. Each skill
 * keeps its own damage, weapon percentage and ready charges across swaps. Start seeds damage
 * values from the Skill_Damage assets. CardEffect works only at battle start or on the figure's
 * turn, and only while either configured skill sits on some button. currentSkill alternates 0 and
 * 1: the button's live stats are saved into the outgoing entry and the other entry's are loaded.
 */
using System;
using UnityEngine;

public class RogueClassCard : Card
{
    [Serializable]
    protected class RogueSkillsStats 
    {
        public Skill CurrentSkill;
        public float SkillDamage;
        public float PercentageOfWeapon;
        public int ChargeCount;
    }

    [SerializeField]
    protected RogueSkillsStats[] SkillsChange;
    protected Skills_system skillsSystem;
    protected int currentSkill = 0;
    protected bool rogueHasASkill = true;

    private void Start()
    {
        base.Start();
        skillsSystem = FindObjectOfType<Skills_system>();
        for (int i=0;i< SkillsChange.Length; i++)
        {
            // Charge counts are not seeded here and start at zero until the first swap records
            // them.
            Skill_Damage skillDamage = SkillsChange[i].CurrentSkill as Skill_Damage;
            SkillsChange[i].SkillDamage = skillDamage.Skill_damage;
            SkillsChange[i].PercentageOfWeapon = skillDamage.Skill_WeaponDamage;
        }
    }
    public override void CardEffect()
    {
        if (FightMainInformation.Instance.CurrentBattleState != BattleState.FIGURETURN
            && FightMainInformation.Instance.CurrentBattleState != BattleState.START) return;
        rogueHasASkill =false;
        for(int index=0; index < skillsSystem.SkillButtons.Length; index++)
        {
            // Any button counts for this check, though the swap itself always targets button 2.
            if (skillsSystem.SkillButtons[index].CurrentSkill == SkillsChange[0].CurrentSkill
                ||skillsSystem.SkillButtons[index].CurrentSkill == SkillsChange[1].CurrentSkill)
            {
                rogueHasASkill = true;
            }
        }
        if (!rogueHasASkill) return;
        // From 0: slot 2's stats are saved into entry 0, entry 1 is loaded, and the state becomes
        // 1; from 1 the roles reverse.
        switch (currentSkill)
        {
            case int x when x == 0:
                SkillChange(SkillsChange[0]);
                SkillUpdate(SkillsChange[1]);
                currentSkill = 1;
                break;
            case int x when x == 1:
                SkillChange(SkillsChange[1]);
                SkillUpdate(SkillsChange[0]);
                currentSkill = 0;
                break;
        }
    }
    private void SkillUpdate(RogueSkillsStats skillChange)
    {
        skillsSystem.SkillButtons[2].CurrentSkill = skillChange.CurrentSkill;
        // Charges are restored through UpdateSkill before damage values are written.
        skillsSystem.SkillButtons[2].UpdateSkill(skillChange.ChargeCount);
        skillsSystem.SkillButtons[2].Skill_damage = skillChange.SkillDamage;
        skillsSystem.SkillButtons[2].Skill_WeaponDamage = skillChange.PercentageOfWeapon;
    }
    private void SkillChange(RogueSkillsStats skillChange)
    {
        skillChange.SkillDamage = skillsSystem.SkillButtons[2].Skill_damage;
        skillChange.PercentageOfWeapon = skillsSystem.SkillButtons[2].Skill_WeaponDamage;
        skillChange.ChargeCount = skillsSystem.SkillButtons[2].ChargeSkill.CountOfReadyChargesBars;
    }
}
