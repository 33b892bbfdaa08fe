/*
 * Deals extra hits of the selected multiple-damage skill to one randomly chosen enemy. The damage
 * is the button's skill damage adjusted by positive and negative multiple-skill enchantments, and
 * the number of hits follows the selected enemies.
 */
using UnityEngine;

/// <summary>
/// јтака мечом ƒополнительный эффект
/// </summary>
[CreateAssetMenu(fileName = "AdditionalEffect_RareSkill4", menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_RareSkill4")]
public class AdditionalEffect_RareSkill4 : Skills_AdditionalEffect
{
  public override void AdditionalEffect(Fight_system fight_System)
  {
    // The selected skill must be a Skill_MultipleDamage, because its damage, effect ID and effect
    // chance are read below.
    Skill_MultipleDamage Skill = fight_System.SelectedSkill.CurrentSkill as Skill_MultipleDamage;

    // A boss fight with only the boss left has no enemy to pick.
    if (fight_System.EnemyList.Count == 0) return;
    // The int Random.Range excludes its upper bound, so the index stays inside the list. The
    // target is picked once, before the loop, so every hit lands on the same enemy.
    Enemy TargetEnemy = fight_System.EnemyList[Random.Range(0, fight_System.EnemyList.Count)];
    // Each side is a flat enchantment plus a percent of the asset's damage. With button damage 20,
    // a positive flat bonus of 5, a negative flat of 2 and no percents, the damage is 20 + 5 - 2 =
    // 23.
    float damage = fight_System.SelectedSkill.Skill_damage
      + (EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage, EnchantmentType.Positive).Value + (EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent, EnchantmentType.Positive).Value / 100) * Skill.Skill_damage)
      - (EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage, EnchantmentType.Negative).Value + (EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent, EnchantmentType.Negative).Value / 100) * Skill.Skill_damage);
    for (int i = 0; i < fight_System.EnemySelected.Count; i++)
    {
      // The return value of EntityTakeDamageByFigure, which also receives the weapon damage, is
      // what EnemyTakeDamage applies together with the skill's effect ID and chance.
      var totalDamage = DamageAndHeal.EntityTakeDamageByFigure(damage, fight_System.SelectedSkill.Skill_WeaponDamage, fight_System.Figure_Fight, TargetEnemy, fight_System.FightTextSpawn);
      fight_System.EnemyTakeDamage(TargetEnemy, totalDamage, true, Skill.Effect_ID, Skill.Chance_to_effect);
    }
  }
}
