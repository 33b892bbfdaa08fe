/*
 * Provides two ways to activate an enemy. CustomEnemySpawn resets HP to MaxHP and can scale HP,
 * Damage and Defence by the cycle percentages in FightMainInformation. SimpleEnemySpawn only
 * reactivates the enemy and clears the selection and death flags.
 */
using UnityEngine;

public class EnemiesEntity : EntityFightStats
{
    public bool EnemyIsSelected;
    [SerializeField] bool ToIncreaseTheCharacteristicsFromTheCycle;
    public void CustomEnemySpawn()
    {
        gameObject.SetActive(true);
        CurrentHP = MaxHP;
        if (ToIncreaseTheCharacteristicsFromTheCycle)
        {
            // Applies a percent increase with rounding: HP 80 with IncreaseEnemyHP 25 gives 80 +
            // 0.8 × 25 = 100. Only CurrentHP is scaled here, and MaxHP keeps its value.
            CurrentHP = Mathf.Round(CurrentHP + CurrentHP / 100 * FightMainInformation.Instance.IncreaseEnemyHP);
            Damage = Mathf.Round(Damage + Damage / 100 * FightMainInformation.Instance.IncreaseEnemyDamage);
            // Defence is an int, so the product is rounded to a whole number: Defence 10 with 30
            // percent gives 13.
            Defence = Mathf.RoundToInt(Defence + Defence * 0.01f * FightMainInformation.Instance.IncreaseEnemyDefence);
        }
        EnemyIsSelected = false;
        IsDead = false;
    }
    public void SimpleEnemySpawn()
    {
        gameObject.SetActive(true);
        EnemyIsSelected = false;
        IsDead = false;
    }
}
