/*
 * Applies effect 5 to the hero each time the passive runs, with zero for every remaining argument.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_PaladinSkill2",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_PaladinSkill2")]

public class PassiveSkill_PaladinSkill2 : PassiveSkill
{
    public override void PassiveEffect()
    {
        var currentFight = FightMainInformation.Instance.CurrentFightSystem;
        Applying_an_effect.Apply_effect(currentFight.Figure_Fight, 5, 0,0, 0);
    }
}
