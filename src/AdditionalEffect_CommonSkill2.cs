/*
 * When the chance roll for 30 passes, the current skill's own Skill_damage is passed a second time
 * to FigureTakeDamage, with false and zeros for the remaining arguments.
 */
using UnityEngine;

[CreateAssetMenuAttribute(
    fileName = "AdditionalEffect_CommonSkill2",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_CommonSkill2")]
public class AdditionalEffect_CommonSkill2 : Skills_AdditionalEffect
{
    private int chanceToAdditionalEffect = 30;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        if (ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
        {
            var skill = CurrentSkill().CurrentSkill as Skill_Damage;
            fight_System.FigureTakeDamage(skill.Skill_damage, false, 0, 0);
        }
    }
}
