/*
 * Boss skills that act on the minions in BossFightSystem's EnemyList: one absorbs a minion, one
 * strengthens minions at a cost to the boss, and one brings dead ones back. The stat scaling reads
 * the run's circle count through RunSettings.
 */
using UnityEngine;

public class Necromancer_skills : Boss_skills
{
    private float BossTakeDamage = 5;
	private float IncreaseHP = 15;
	private float IncreaseDamage = 6;
	private int IncreaseDefence = 3;
	private int SkeletonMaxHP = 25;
	private int SkeletonDefense = 6;
	private int SkeletonDamage = 8;
	protected Run_settings RunSettings => Current_run_settings.Instance.Run_Settings;

    protected override void FirstSkill()
    {
        // With no minions left the skill does nothing.
        if (BossFightSystem.EnemyList.Count == 0) return;

        int randomEnemy = Random.Range(0, BossFightSystem.EnemyList.Count);
        Enemy enemy = BossFightSystem.EnemyList[randomEnemy];

        // The minion's remaining HP is added straight to the boss, with no MaxHP limit here, and
        // EnemyDeath takes the minion off the list.
        Boss.CurrentHP += enemy.CurrentHP;
		enemy.CurrentHP = 0;
		BossFightSystem.EnemyDeath(enemy);

        BossFightSystem.FightTextSpawn.Text_display("Поглощение души", Boss.gameObject, new Color32(255,255,255,255));
    }
    protected override void SecondSkill()
    {
		if (BossFightSystem.EnemyList.Count == 0) return;

		// This HP cost goes straight onto CurrentHP, not through BossTakeDamage.
		Boss.CurrentHP = Boss.CurrentHP - BossTakeDamage;

		// From circle 3 on, every minion is strengthened; below that, one random minion is.
		if (RunSettings.Circle_count >= 3)
		{
			foreach(Enemy enemy in BossFightSystem.EnemyList)
			{
				StrengtheningEnemy(enemy);
			}
		}
		else
		{
			int randomEnemy = Random.Range(0, BossFightSystem.EnemyList.Count);
			Enemy enemy = BossFightSystem.EnemyList[randomEnemy];
			StrengtheningEnemy(enemy);
		}

		BossFightSystem.FightTextSpawn.Text_display("Усиление нежити", Boss.gameObject, new Color32(255,255,255,255));

	}
	private void StrengtheningEnemy(Enemy enemy)
	{
		// Picks one of three boosts evenly; the HP boost raises current HP along with MaxHP.
		int randomIncrense = Random.Range(0,3);

		switch (randomIncrense)
		{
			case 0: enemy.MaxHP = enemy.MaxHP + IncreaseHP; enemy.CurrentHP = enemy.CurrentHP + IncreaseHP; 
			break;
			case 1: enemy.Damage = enemy.Damage+IncreaseDamage; 
			break;
			case 2: enemy.Defence = enemy.Defence+IncreaseDefence;
			break;
		}
	}

	protected override void ThirdSkill()
    {
		// Walks the full Enemies array, so only minions marked dead are respawned, with skeleton
		// stats; circle 2 gives MaxHP round(25 + 25.2) = 50, Defence 8 and Damage 10.
		foreach (Enemy enemy in BossFightSystem.Enemies)
        {
            if (!enemy.IsDead) continue;

			enemy.SimpleEnemySpawn();
			enemy.MaxHP = Mathf.Round(SkeletonMaxHP + Mathf.Abs((SkeletonMaxHP) + (RunSettings.Circle_count * 0.1f)));
			enemy.CurrentHP = enemy.MaxHP;
			enemy.Defence = SkeletonDefense + RunSettings.Circle_count;
			enemy.Damage = SkeletonDamage + RunSettings.Circle_count;
			BossFightSystem.EnemyList.Add(enemy);
            
        }
		
        BossFightSystem.FightTextSpawn.Text_display("Призыв нежити", Boss.gameObject, new Color32(255,255,255,255));
	}
}
