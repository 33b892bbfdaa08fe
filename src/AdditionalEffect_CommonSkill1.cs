/*
 * Sets the current skill's damage to nine per opponent on the field, counting the boss as one
 * extra opponent when it is present.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_CommonSkill1",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_CommonSkill1")]
public class AdditionalEffect_CommonSkill1 : Skills_AdditionalEffect
{
    private int damage = 9;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        var numberOfEnemies = fight_System.EnemyList.Count;

        if (fight_System is BossFight_system bossFight && bossFight.Boss != null)
            numberOfEnemies++;

        // Example: three enemies plus a boss give 9 * 4 = 36. The value replaces Skill_damage
        // rather than adding to it.
        var additionalSkillDamage = damage * numberOfEnemies;

        CurrentSkill().Skill_damage = additionalSkillDamage;
    }
}
