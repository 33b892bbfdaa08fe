/*
 * Picks one of four outcomes at even odds: heal the hero, add 1 defence, add 3 damage, or heal the
 * mercenary. Both heals take the selected skill's flat and percent healing, shift them by the
 * regeneration enchantments and pass them to DamageAndHeal.EntityHealing. The healed health is
 * capped at the target's MaxHP.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_LegendarySkill6",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_LegendarySkill6")]

public class AdditionalEffect_LegendarySkill6: Skills_AdditionalEffect //SkillTYpe Regeneration TO regenerationSkills(Percent)
{
    protected EnchantmentStats Enchantments => EnchantmentStats.Instance;

    private int IncreaseDefence = 1;
    private int IncreaseDamage = 3;
    
    public override void AdditionalEffect(Fight_system fight_System)
    {
        // The int overload excludes its upper bound, so the roll is 1 to 4 and each case has a one
        // in four chance.
        var randomAdditionalEffects = Random.Range(1, 5);
        switch (randomAdditionalEffects)
        {
            case 1:
                HealTarget(fight_System.Figure_Fight,fight_System);
                break;
            case 2:
                fight_System.Figure_Fight.Defence += IncreaseDefence;
                break;
            case 3:
                fight_System.Figure_Fight.Damage += IncreaseDamage;
                break;
            case 4:
                HealTarget(fight_System.Mercenary,fight_System);
                break;
        }
        
    }
    
    /// <summary>
    /// Builds the flat and percent heal inputs separately, each as the skill value plus the
    /// positive enchantment minus the negative one. Example: Skill_healing 10 with enchantments +4
    /// and -1 gives 13.
    /// </summary>
    private void HealTarget(EntityFightStats healTarget, Fight_system fight_System)
    {
        var skillRegenerationEffectValue = fight_System.SelectedSkill.Skill_healing +
                                         Enchantments.GetEnchantmentByType(
                                             EnchantmentsList.ToRegenerationSkills,
                                             EnchantmentType.Positive).Value -
                                         Enchantments.GetEnchantmentByType(
                                             EnchantmentsList.ToRegenerationSkills,
                                             EnchantmentType.Negative).Value;

        var skillPercentRegenerationEffectValue = fight_System.SelectedSkill.Skill_heal_percent +
                                                  Enchantments
                                                      .GetEnchantmentByType(
                                                          EnchantmentsList.ToRegenerationSkillsPercent,
                                                          EnchantmentType.Positive).Value -
                                                  Enchantments
                                                      .GetEnchantmentByType(
                                                          EnchantmentsList.ToRegenerationSkillsPercent,
                                                          EnchantmentType.Negative).Value;

        // The amount EntityHealing returns is rounded before it is added. The clamp then keeps
        // current HP between 0 and MaxHP, so overhealing is discarded.
        healTarget.CurrentHP += Mathf.Round(DamageAndHeal.EntityHealing(healTarget,
            fight_System.FightTextSpawn, skillRegenerationEffectValue,
            skillPercentRegenerationEffectValue));

        healTarget.CurrentHP = Mathf.Clamp(healTarget.CurrentHP, 0, healTarget.MaxHP);
    }
}
