/*
 * Rolls passive abilities for enemies by type in the current fight, which is read through the
 * fight information singleton. Protective enemies may redirect an attack to a random living
 * protector, attacking enemies may add critical damage, and support enemies heal a random enemy.
 * The first two depend on a chance roll and return null or 0 when it fails or no enemy of that
 * type is alive.
 */
using System.Linq;
using UnityEngine;

public class PassiveImpactsOfEnemyType
{
    //How much chance to impact
    int ChanceToPassiveEffectEnemyType = 25;
    int ChanceToAttackingEffectEnemyType = 15;
    int minCriticalDamage = 10;
    int maxCriticalDamage = 30;
    int minHealing = 5;
    int maxHealing = 15;
    Fight_system currentFightSystem => FightMainInformation.Instance.CurrentFightSystem;
    /// <summary>
    /// Rolls 0 to 100 and treats 0 as a miss, so a chance of 25 succeeds on 25 of the 101 possible
    /// values.
    /// </summary>
    bool OnActivatePassiveImpact(int ChanceToEffect)
	{
        int ChanceToActivateEffect = Random.Range(0, 101); //от 1-100. "101" на случай если Random.Range выдаст "0" или больше
        return (ChanceToActivateEffect >= 1 && ChanceToActivateEffect <= ChanceToEffect) ? true : false;
    }

    public Enemy PassiveImpactProtectiveEnemyType()
    {
        if (currentFightSystem.ProtectiveEnemies.Count != 0)
        {
            if (OnActivatePassiveImpact(ChanceToPassiveEffectEnemyType))
            {
                // Dead protectors are filtered out, so a redirect never lands on one.
                var possibleEnemy = currentFightSystem.ProtectiveEnemies.Where(Enemy => !Enemy.IsDead).ToList(); //Получаем список врагов
                if (possibleEnemy.Count == 0)
                    return null;

                Enemy aliveEnemy = possibleEnemy[Random.Range(0, possibleEnemy.Count)]; //Выбираем случайного врага из списка
                currentFightSystem.FightTextSpawn.Text_display("Перенаправление", aliveEnemy.gameObject, new Color32(255, 255, 255, 255));
                return aliveEnemy;
            }
        }
        return null;
    }
    public float PassiveImpactAttackingEnemyType(Enemy attackingEnemy)
    {
        if (currentFightSystem.AttackingEnemies.Count != 0) //Получаем список врагов
        {
            if (OnActivatePassiveImpact(ChanceToAttackingEffectEnemyType))
            {
                // This only checks that some attacking enemy is alive; the bonus itself uses the
                // passed attacker's damage.
                var possibleEnemy = currentFightSystem.AttackingEnemies.Where(Enemy => !Enemy.IsDead).ToList();
                if (possibleEnemy.Count == 0)
                    return 0;
                // Rolls 10 to 29 percent because the max is excluded; an attacker with 40 damage
                // and a roll of 20 adds 8.
                int criticalDamagePercent = Random.Range(minCriticalDamage, maxCriticalDamage); //Рандомный процент критического урона
                float damageCount = (attackingEnemy.Damage / 100f) * criticalDamagePercent; //Урон
                currentFightSystem.FightTextSpawn.Text_display("Критический урон", attackingEnemy.gameObject, new Color32(255, 255, 255, 255));
                return damageCount;
            }
        }
        return 0;
    }
    public void PassiveImpactSupportEnemyType()
    {
        if (currentFightSystem.SupportEnemies.Count != 0)
        {
            // There is no chance roll here, so healing runs whenever a living support enemy
            // exists.
            var possibleEnemy = currentFightSystem.SupportEnemies.Where(Enemy => !Enemy.IsDead).ToList();
            if (possibleEnemy.Count == 0)
                return;
            Enemy randomEnemy = currentFightSystem.EnemyList[Random.Range(0, currentFightSystem.EnemyList.Count)]; //Выбираем случайного Врага но из того листа ВСЕХ существующих врагов
            // Rolls 5 to 14; the shown heal is the roll even when the clamp caps the real gain.
            int healCount = Random.Range(minHealing, maxHealing); //Количество хилла

            randomEnemy.CurrentHP += healCount; //Лечим его
            randomEnemy.CurrentHP = Mathf.Clamp(randomEnemy.CurrentHP, 0, randomEnemy.MaxHP); //Фикс в случае если у него уже фулл хп, а лечить его выпало
            currentFightSystem.FightTextSpawn.Healing_display(healCount, randomEnemy.gameObject, new Color32(133, 255, 13, 255));
        }
    }
}
