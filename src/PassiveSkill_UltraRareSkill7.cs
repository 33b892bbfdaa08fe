/*
 * When the selected skill is a damage skill, applies effect 0 to every selected enemy, with zero
 * for the other arguments.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_UltraRareSkill7",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_UltraRareSkill7")]
public class PassiveSkill_UltraRareSkill7 : PassiveSkill
{
    public override void PassiveEffect()
    {
        var fight = FightMainInformation.Instance.CurrentFightSystem;

        if (fight.SelectedSkill.CurrentSkill is Skill_Damage)
        {
            foreach (var enemy in fight.EnemySelected)
            {
                Applying_an_effect.Apply_effect(enemy, 0,0, 0, 0);
            }
        }

    }
}
