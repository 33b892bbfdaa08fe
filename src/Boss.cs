/*
 * Spawns the boss at start and logs an error without BossSkills.
 */
using UnityEngine;

public class Boss : EnemiesEntity
{
    public Boss_skills BossSkills;

    void Start()
    {
        CustomEnemySpawn();
        if (!BossSkills)
        {
            Debug.LogError("Boss skills is missing");
        }
    }
}
