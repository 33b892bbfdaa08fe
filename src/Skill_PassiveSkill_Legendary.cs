/*
 * Holds two passive skills for fights. With a chance of 33, PassiveSkill_LegendarySkill7 applies
 * effect ID 8 to the boss, when the fight is a boss fight, and to every enemy in EnemyList.
 * PassiveSkill_LegendarySkill8 rolls separately for each enemy and adds it to EnemiesAttacked when
 * the roll passes.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PassiveSkill_LegendarySkill7", menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_LegendarySkill7")]
public class PassiveSkill_LegendarySkill7 : PassiveSkill
{
    private int ChanceToPassiveSkill = 33;
    public override void PassiveEffect()
    {
        if (ChanceToActivatePassiveSkill(ChanceToPassiveSkill))
        {
            Fight_system fightSystem = FightMainInformation.Instance.CurrentFightSystem;

            BossFight_system bossFightSystem = fightSystem as BossFight_system;

            if(bossFightSystem != null)
            {
                Applying_an_effect.Apply_effect(bossFightSystem.Boss, 8, 0, 18, 0);
            }

            foreach (EnemiesEntity item in fightSystem.EnemyList)
            {
                Applying_an_effect.Apply_effect(item, 8, 0, 18, 0);
            }
        }
    }
}

[CreateAssetMenuAttribute(fileName = "PassiveSkill_LegendarySkill8", menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_LegendarySkill8")]
public class PassiveSkill_LegendarySkill8 : PassiveSkill
{
    private int chanceToDodge = 33;
    public override void PassiveEffect()
    {
        Fight_system fightSystem = FightMainInformation.Instance.CurrentFightSystem;

        foreach (Enemy enemy in fightSystem.EnemyList)
        {
            // The roll comes first, so a random number is drawn for every enemy, and the Contains
            // check keeps each enemy in the list only once.
            if(ChanceToActivatePassiveSkill(chanceToDodge) && !fightSystem.EnemiesAttacked.Contains(enemy))
            {
                fightSystem.EnemiesAttacked.Add(enemy);
            }
        }
    }
}
