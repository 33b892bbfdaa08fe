/*
 * Deals extra damage to the boss in a boss fight when the boss is the target. The selected skill's
 * damage is adjusted by the flat and percent single-skill enchantments, positive minus negative,
 * and the result goes to BossTakeDamage.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_LegendarySkill2",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_LegendarySkill2")]
public class AdditionalEffect_LegendarySkill2 :
    Skills_AdditionalEffect //SKill Type Damage Increases Damage when SelectedEnemy == Boss and SingleSkillDamage
{
    protected EnchantmentStats Enchantments => EnchantmentStats.Instance;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        if (fight_System is BossFight_system bossFight)
        {
            // && binds tighter than ||. The effect fires if the first selected entry is the boss,
            // or if no regular enemies remain and the boss is marked as selected.
            if (bossFight.EnemySelected.Count != 0 && bossFight.EnemySelected[0] is Boss ||
                bossFight.Enemies.Length == 0 && bossFight.Boss.EnemyIsSelected)
            {
                // Example: base 20, flat positive 5, percent positive 100 and no negatives give 20
                // + (5 + 100 / 100 * 20) - 0 = 45.
                var skillDamage = fight_System.SelectedSkill.Skill_damage +
                                  (Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage,
                                      EnchantmentType.Positive).Value +
                                   Enchantments
                                       .GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent,
                                           EnchantmentType.Positive).Value / 100 *
                                   fight_System.SelectedSkill.Skill_damage)
                                  - (Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage,
                                         EnchantmentType.Negative).Value +
                                     Enchantments
                                         .GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent,
                                             EnchantmentType.Negative).Value / 100 *
                                     fight_System.SelectedSkill.Skill_damage);


                bossFight.BossTakeDamage(skillDamage, false, 0, 0);
            }
        }
    }
}
