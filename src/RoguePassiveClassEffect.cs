/*
 * When the selected skill is a damage skill with an effect, applies that effect once more to every
 * selected enemy, but only if the effect's database entry is stackable.
 */
using Unity.VisualScripting;
using UnityEngine;

[CreateAssetMenu(fileName = "RoguePassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Rogue")]
public class RoguePassiveClassEffect : PassiveClassEffect
{
    public override void OnPassiveClassEffect()
    {
        Fight_system fightSystem = FightMainInformation.Instance.CurrentFightSystem;
        // The as cast yields null for skills that are not Skill_Damage, which makes the check
        // below skip the effect.
        Skill_Damage skill = fightSystem.SelectedSkill.CurrentSkill as Skill_Damage;

        if (skill != null && skill.EffectEnabled)
        {
            Effects currentEffect = Database_place.Instance.Database.Effects_Database.Effects[skill.Effect_ID];

            if (currentEffect.IsStackable)
            {
                foreach (var enemy in fightSystem.EnemySelected)
                {
                    Applying_an_effect.Apply_effect(enemy, skill.Effect_ID, 0, 0, 0);
                }
            }
        } 
    }
}
