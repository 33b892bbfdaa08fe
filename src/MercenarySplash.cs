/*
 * Mercenary impact that, on a normal attack, also hits an enemy beside the one the mercenary
 * attacked. It picks the left or right neighbour in the enemy list and computes the mercenary's
 * damage with its damage enchantments. That damage goes through the damage routine and then into
 * the fight system together with the mercenary's attack-effect settings.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "MercenarySplash", menuName = "Other/Impacts/Mercenary/MercenarySplash")]
public class MercenarySplash : ImpactOfMercenary
{
	bool OnApplyingToEffect(int ChanceToEffect)
	{
		int ChanceToActivateEffect = Random.Range(0, 101); //Чтобы и не 0 и не больше 100. 101 на случай если Рэндом выдаст 0 и ниже
		return (ChanceToActivateEffect >= 1 && ChanceToActivateEffect <= ChanceToEffect) ? true : false;
	}
    public override void DefaultImpactActivate(Fight_system fightSystem)
    {
        // With a single enemy there is no neighbour, so nothing happens.
        if (fightSystem.EnemyList.Count > 1)
        {
            int enemyIndex = fightSystem.EnemyList.IndexOf(fightSystem.MercenaryEnemyAttacked as Enemy);
            int random = Random.Range(0, 2);
            // Clamping keeps the index in range, so at either end of the list the target can be
            // the attacked enemy itself; index 0 with a roll of 0 gives 0.
            int targetIndex = random == 0 ? Mathf.Clamp(enemyIndex - 1, 0, fightSystem.EnemyList.Count - 1) : Mathf.Clamp(enemyIndex + 1, 0, fightSystem.EnemyList.Count - 1);
            Enemy enemyAttacked = fightSystem.EnemyList[targetIndex];
            float damageCount = fightSystem.Mercenary.Damage + EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Positive).Value - EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Negative).Value;
            float damager = DamageAndHeal.EntityTakeDamage(damageCount, enemyAttacked, fightSystem.FightTextSpawn);
            fightSystem.EnemyTakeDamage(enemyAttacked, damager, fightSystem.Mercenary.IsAttackEffect, fightSystem.Mercenary.Attack_Effect_ID, fightSystem.Mercenary.Chance_of_effect);
            fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
        }
    }
    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) => 0;
}
