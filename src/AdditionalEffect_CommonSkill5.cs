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
        Enemy randomEnemy = fight_System.EnemyList[Random.Range(0, fight_System.EnemyList.Count)];
        // Random.Range(1, 2) always returns 1, so the random enemy's damage drops by exactly 1.
        randomEnemy.Damage -= Random.Range(minDecreaseDamage, maxDecreaseDamage);
    }
}
