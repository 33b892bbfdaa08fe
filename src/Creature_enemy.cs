/*
 * Asset template for one enemy kind. Enemy.EnemyStatsSetup copies its sprite, names, type,
 * impacts, scaled base stats and attack effect settings onto a spawned enemy.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "new Enemy", menuName = "Creatures/Enemy")]

public class Creature_enemy : ScriptableObject
{
    public Sprite Enemy_sprite;
    /// <summary>
    /// The whole array is assigned to the enemy's EntityName.
    /// </summary>
    public string[] Enemy_name;
    public float HP = 100;
    public float Damage = 10;
    public int Defence = 0;
    public EnemyAttackType Attack_type = EnemyAttackType.Melee;
    public EnemyType EnemyType;
    public ImpactOfEnemy[] ImpactsOfEnemy;

    [Header("Audio")]
    public EntitySoundEffects EnemySoundEffects;

    [Header("Effect")]
    public bool IsAttackEffect = false;
    public bool EffectOnYourself = false;
    public int Attack_Effect_ID = 0;
    public int Chance_of_effect = 0;
}
