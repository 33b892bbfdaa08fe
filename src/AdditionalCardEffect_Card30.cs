/*
 * When its trigger fires, removes debuff effects from the figure in the current fight.
 */
using UnityEngine;

public class AdditionalCardEffect_Card30 : AdditionalCardEffect
{
    public override void AdditionalEffect()
    {
        Figure_fight figure = FightMainInformation.Instance.CurrentFightSystem.Figure_Fight;
        Applying_an_effect.RemoveDebuffEffect(figure);
    }
}
