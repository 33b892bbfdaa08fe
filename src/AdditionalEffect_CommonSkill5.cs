using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_CommonSkill5",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_CommonSkill5")]
public class AdditionalEffect_CommonSkill5 : Skills_AdditionalEffect
{
    private int minDecreaseDamage = 1;
    private int maxDecreaseDamage = 2;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        // A boss fight with only the boss left has no enemy to weaken.
        if (fight_System.EnemyList.Count == 0) return;
        Enemy randomEnemy = fight_System.EnemyList[Random.Range(0, fight_System.EnemyList.Count)];
        // The int Random.Range excludes its upper bound, so the random enemy's damage drops by 1 or 2.
        randomEnemy.Damage -= Random.Range(minDecreaseDamage, maxDecreaseDamage + 1);
    }
}
