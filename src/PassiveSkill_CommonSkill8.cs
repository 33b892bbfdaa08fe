/*
 * On a roll with a chance of 10, raises one stat of the hero's fight figure, chosen at random.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PassiveSkill_CommonSkill8", menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_CommonSkill8")]
public class PassiveSkill_CommonSkill8 : PassiveSkill
{
    private int chanceToPassiveSkill = 10;
    private int increaseDefence = 1;
    private int increaseMaxHP = 25;
    private int increaseHP = 25;
    private int increaseDamage = 3;

    public override void PassiveEffect()
    {
        if (ChanceToActivatePassiveSkill(chanceToPassiveSkill))
        {
            // The int Random.Range(1, 5) yields 1 to 4, one value per case below, each equally
            // likely.
            int RundomNumber = Random.Range(1, 5);

            Figure_fight figureFight = FightMainInformation.Instance.CurrentFightSystem.Figure_Fight;

            switch (RundomNumber)
            {
                case 1:
                    figureFight.Defence += increaseDefence;
                    break;

                case 2:
                    // Raising MaxHP leaves CurrentHP where it is.
                    figureFight.MaxHP += increaseMaxHP;
                    break;

                case 3:
                    // Raises current HP only, capped at MaxHP.
                    figureFight.CurrentHP += increaseHP;
                    figureFight.CurrentHP = Mathf.Clamp(figureFight.CurrentHP, 0, figureFight.MaxHP);
                    break;

                case 4:
                    figureFight.Damage += increaseDamage;
                    break;
            }
        }
    }
}
