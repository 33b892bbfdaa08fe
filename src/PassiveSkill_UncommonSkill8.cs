/*
 * On a chance roll for 20, strikes a random regular enemy for 35 percent of the hero's damage.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_UncommonSkill8",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_UncommonSkill8")]
public class PassiveSkill_UncommonSkill8 : PassiveSkill
{
    private int ChanceToPassiveSkill = 20;
    private float DamagePercentage = 35;

    public override void PassiveEffect()
    {
        if (ChanceToActivatePassiveSkill(ChanceToPassiveSkill))
        {
            var fight = FightMainInformation.Instance.CurrentFightSystem;
            // A boss fight with only the boss left has no enemy to hit.
            if (fight.EnemyList.Count == 0) return;
            var randomEnemy = Random.Range(0, fight.EnemyList.Count);
            // Example: hero damage 100 gives 100 / 100 * 35 = 35.
            var damage = fight.Figure_Fight.Damage / 100 * DamagePercentage;
            fight.EnemyTakeDamage(fight.EnemyList[randomEnemy], damage, false, 0,0,0,0,0);
        }
    }
}
