/*
 * Base for boss skill sets: BossSkillsSelector rolls a number and runs one of three abstract
 * skills that a subclass defines, acting on the Boss and BossFightSystem set in the inspector.
 */
using UnityEngine;

public abstract class Boss_skills : MonoBehaviour
{
	public Boss Boss;
	public BossFight_system BossFightSystem;
	[SerializeField] protected int[] ChancesOfSkills = new int[3] {10, 40, 100};

	protected abstract void FirstSkill();
	protected abstract void SecondSkill();
	protected abstract void ThirdSkill();


    /// <summary>
    /// Returns the first threshold not below a roll of 1 to 100; with 10, 40 and 100, rolls of
    /// 1–10, 11–40 and 41–100 give 10%, 30% and 60%.
    /// </summary>
    protected int RandomizationOfTheBossSkill(int[] ChancesOfSkills)
    {
        int randomValue = Random.Range(1, 101);
        for (int i = 0; i < ChancesOfSkills.Length; i++)
        {
            if (randomValue > ChancesOfSkills[i]) continue;
			else return ChancesOfSkills[i];
        }

        return 0;
    }

    public virtual void BossSkillsSelector()
	{
		int randomSkill = RandomizationOfTheBossSkill(ChancesOfSkills);

		if (randomSkill == ChancesOfSkills[0]) FirstSkill();
		else if (randomSkill == ChancesOfSkills[1]) SecondSkill();
		else if (randomSkill == ChancesOfSkills[2]) ThirdSkill();
		else
		{
			Debug.LogError("Skills is not found");
			return;
		}
	}
}
