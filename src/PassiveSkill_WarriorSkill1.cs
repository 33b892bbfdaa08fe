/*
 * Hits an opponent for a quarter of the hero's health percentage, so the hit grows weaker as the
 * hero is hurt.
 */
using UnityEngine;

[CreateAssetMenuAttribute(
    fileName = "PassiveSkill_WarriorSkill1",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_WarriorSkill1")]
public class PassiveSkill_WarriorSkill1 : PassiveSkill
{
    public override void PassiveEffect()
    {
        var currentFight = FightMainInformation.Instance.CurrentFightSystem;

        // Example: 60 of 120 HP is 50 percent, which gives 50 * 0.25 = 12.5 damage.
        float damage = (currentFight.Figure_Fight.CurrentHP * 100) / currentFight.Figure_Fight.MaxHP * (25f / 100);
        
        EnemiesEntity enemy;
        
        // If the first selection is null or dead, a random EnemyList entry is used instead.
        if(currentFight.EnemySelected[0] != null && !currentFight.EnemySelected[0].IsDead)
        {
            enemy = currentFight.EnemySelected[0];
        }
        //If Selected Enemy is Dead
        else
        {
            enemy = currentFight.EnemyList[Random.Range(0, currentFight.EnemyList.Count)];
        }

        // A boss goes to BossTakeDamage only inside a boss fight. Any other target goes to
        // EnemyTakeDamage as an Enemy.
        if (enemy is Boss && currentFight is BossFight_system bossFight_System)
            bossFight_System.BossTakeDamage(damage, false, 0,0);
        else 
            currentFight.EnemyTakeDamage(enemy as Enemy, damage, false, 0, 0, 0, 0, 0);
    }
}
