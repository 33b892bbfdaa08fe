/*
 * In a boss fight, deals extra damage to the boss equal to a quarter of the selected skill's
 * Skill_damage each time the passive fires.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PaladinPassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Paladin")]
public class PaladinPassiveClassEffect : PassiveClassEffect
{
    protected EnchantmentStats Enchantments
    {
        get
        {
            return EnchantmentStats.Instance;
        }
    }

    public override void OnPassiveClassEffect()
    {
        // The cast yields null outside a boss fight, where this effect does nothing.
        BossFight_system currentFightSystem = FightMainInformation.Instance.CurrentFightSystem as BossFight_system;
        if (currentFightSystem == null) return;
        // A Skill_damage of 40 gives 40 / 100 × 25 = 10.
        float damage = ((currentFightSystem.SelectedSkill.Skill_damage / 100f) * 25);
        currentFightSystem.BossTakeDamage(damage, false, 0, 0);
        Debug.Log("Паладин больше урона" + damage);
    }
}
