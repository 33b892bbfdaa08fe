/*
 * With a chance roll for 15, raises the hero's defence by one. Repeated successes stack because
 * nothing here resets the bonus.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_CommonSkill6",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_CommonSkill6")]
public class AdditionalEffect_CommonSkill6 : Skills_AdditionalEffect
{
    private int chanceToAdditionalEffect = 15;

    private int IncreaseDefence = 1;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        if (ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
        {
            fight_System.Figure_Fight.Defence += IncreaseDefence;
        }
    }
}
