/*
 * When the selected skill heals, half of its flat healing is dealt as damage to one random
 * opponent. The pool holds every entry of EnemyList, plus the boss in a boss fight. The private
 * EnemyTakeDamage routes the hit by the target's runtime type.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_RareSkill8",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_RareSkill8")]
public class PassiveSkill_RareSkill8 : PassiveSkill
{
    private int damagePercent = 50;

    public override void PassiveEffect()
    {
        var fight = FightMainInformation.Instance.CurrentFightSystem;

        if (fight.SelectedSkill.CurrentSkill is Skill_Healing)
        {
            List<EntityFightStats> entity = new List<EntityFightStats>();

            foreach (var enemy in fight.EnemyList)
            {
                entity.Add(enemy);
            }

            if (fight is BossFight_system bossFight)
            {
                entity.Add(bossFight.Boss);
            }

            var randomEntity = Random.Range(0, entity.Count);

            // Example: Skill_healing 100 gives 100 / 100 * 50 = 50 damage.
            float damage = fight.SelectedSkill.Skill_healing / 100 * damagePercent;

            EnemyTakeDamage(entity[randomEntity], damage, fight);
        }
    }

    private void EnemyTakeDamage(EntityFightStats enemy, float damage, Fight_system currentFightSystem)
    {
        if (enemy is Enemy rarSkill8Enemy)
        {
            currentFightSystem.EnemyTakeDamage(rarSkill8Enemy, damage, false, 0, 0, 0, 0, 0);
        }
        else if (enemy is Boss)
        {
            // The boss only enters the pool when the fight is a BossFight_system, so this cast
            // matches the fight it came from.
            var currentBossFightSystem = (BossFight_system)currentFightSystem;
            currentBossFightSystem.BossTakeDamage(damage, false, 0, 0);
        }
    }
}
