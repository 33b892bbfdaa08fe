/*
 * Raises the hero's maximum health by 20 each time the effect runs. Current health is left
 * unchanged, so the new gap is not healed.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_LegendarySkill5",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_LegendarySkill5")]
public class AdditionalEffect_LegendarySkill5 :
    Skills_AdditionalEffect //Increase the maximum health of the hero
{
    private int IncreaseMaxHP = 20;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        fight_System.Figure_Fight.MaxHP += IncreaseMaxHP;
    }
}
