/*
 * On a 25 percent roll, picks one skill button at random from those that are not charged and
 * restores a charge on it through its ChargeSkill.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "AdditionalEffect_UltraRareSkill5", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_UltraRareSkill5")]
public class AdditionalEffect_UltraRareSkill5 : Skills_AdditionalEffect
{
  int chanceToAdditionalEffect = 25;
  public override void AdditionalEffect(Fight_system fight_System)
  {
    if (ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
    {
      // The buttons are read from FightMainInformation's skills system, not from the fight system
      // passed in.
      Skills_system skills_System = FightMainInformation.Instance.SkillsSystem;

      var NonChargedSkills = new System.Collections.Generic.List<Skill_Selected>();

      for (int i = 0; i < skills_System.SkillButtons.Length; i++)
      {
        if (!skills_System.SkillButtons[i].SkillIsCharged)
        {
          NonChargedSkills.Add(skills_System.SkillButtons[i]);
        }
      }

      // When every skill is already charged, the effect does nothing. This also avoids indexing an
      // empty list.
      if (NonChargedSkills.Count == 0) return;

      int skillIndex = Random.Range(0, NonChargedSkills.Count);
      NonChargedSkills[skillIndex].ChargeSkill.RestoreCharge();
    }
  }
}
