/*
 * Sets up an enemy on the fight field. On Start it either draws a random Creature_enemy template
 * from the current field and copies its stats, or runs the custom spawn from EnemiesEntity;
 * SpawnIsNotNeeded skips both. Template stats are scaled by the HP, damage and defence percentages
 * in FightMainInformation. Leftover fight text under the enemy's children is destroyed before a
 * template is applied. EnemyRespawn puts the enemy back into the running fight's list with full
 * health.
 */
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Enemy : EnemiesEntity
{

    public EnemyAttackType Spawn_enemy_type;
    public EnemyType EnemyType;
    public ImpactOfEnemy[] ImpactsOfEnemy;

    [Header("Attack Effects")]
    public bool IsAttackEffect = false;
    public bool EffectOnYourself = false;
    public int Attack_Effect_ID = 0;
    public int Chance_of_effect = 0;

    [SerializeField] bool IsCustomEnemy;
    [Space]
    [SerializeField] bool SpawnIsNotNeeded;
    /// <summary>
    /// With SpawnIsNotNeeded set, neither path runs, and the values set in the scene remain.
    /// </summary>
    void Start()
    {
        if (!SpawnIsNotNeeded)
        {
            if (!IsCustomEnemy)
            {
                EnemySpawn();
            }
            else CustomEnemySpawn();
        }
    }
    /// <summary>
    /// Spawn_enemy_type chooses which pool of the current field to draw from. Only the Range and
    /// Melee values are handled.
    /// </summary>
    public void EnemySpawn()
    {

        Field currentField = MainInformation.Instance.CurrentField;
        // Old fight text is cleared before the empty-pool checks, so it is removed even when no
        // template gets applied.
        ClearFightText();
        if (Spawn_enemy_type == EnemyAttackType.Range)
        {
            // An empty pool leaves the enemy's previous stats and active state as they were.
            if (currentField.Range_enemy.Length == 0) return;
            Creature_enemy spawn_enemy = currentField.Range_enemy[UnityEngine.Random.Range(0, currentField.Range_enemy.Length)];
            EnemyStatsSetup(spawn_enemy);

        }
        else if (Spawn_enemy_type == EnemyAttackType.Melee)
        {
            if (currentField.Melee_enemy.Length == 0) return;
            Creature_enemy spawn_enemy = currentField.Melee_enemy[UnityEngine.Random.Range(0, currentField.Melee_enemy.Length)];
            EnemyStatsSetup(spawn_enemy);
        }
    }



    /// <summary>
    /// Adds itself to the current fight's EnemyList without checking whether it is already there,
    /// so call it only for an enemy missing from that list.
    /// </summary>
    public void EnemyRespawn()
    {
        FightMainInformation.Instance.CurrentFightSystem.EnemyList.Add(this);
        gameObject.SetActive(true);
        // Health returns to MaxHP, which EnemyStatsSetup set to the scaled HP.
        CurrentHP = MaxHP;
        EnemyIsSelected = false;
        IsDead = false;
    }
    private void EnemyStatsSetup(Creature_enemy Enemy)
    {
        gameObject.SetActive(true);
        GetComponent<Image>().sprite = Enemy.Enemy_sprite;
        EnemyType = Enemy.EnemyType;
        this.ImpactsOfEnemy = Enemy.ImpactsOfEnemy;

        Entity_sprite = Enemy.Enemy_sprite;
        EntityName = Enemy.Enemy_name;
        // Example: a template with HP 100 and IncreaseEnemyHP 20 gives 100 + 1 × 20 = 120.
        CurrentHP = Mathf.Round(Enemy.HP + Enemy.HP / 100 * FightMainInformation.Instance.IncreaseEnemyHP);
        Damage = Mathf.Round(Enemy.Damage + Enemy.Damage / 100 * FightMainInformation.Instance.IncreaseEnemyDamage);
        Defence = Mathf.RoundToInt(Enemy.Defence + Enemy.Defence * 0.01f * FightMainInformation.Instance.IncreaseEnemyDefence);
        // MaxHP is taken from the already scaled CurrentHP, so the enemy starts at full health,
        // 120 in the example above.
        MaxHP = CurrentHP;

        IsAttackEffect = Enemy.IsAttackEffect;
        Attack_Effect_ID = Enemy.Attack_Effect_ID;
        Chance_of_effect = Enemy.Chance_of_effect;

    }
    /// <summary>
    /// Destroys grandchildren only. Every direct child that has children loses all of them, and the
    /// direct children themselves are kept.
    /// </summary>
    private void ClearFightText()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            if (transform.GetChild(i).childCount != 0)
            {
                GameObject child = transform.GetChild(i).gameObject;
                // childCount is read once before the loop. Destroy takes effect at the end of the
                // frame, so GetChild(j) still finds every child during the loop.
                for (int childCount = child.transform.childCount, j = 0; j < childCount; j++)
                {
                    Object.Destroy(child.transform.GetChild(j).gameObject);
                }
            }
        }

    }
}
