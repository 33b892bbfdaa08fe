/*
 * After a chance roll for 30, gives each selected enemy one effect picked at random from the
 * debuffs table through Applying_an_effect.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_CommonSkill4",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_CommonSkill4")]
public class AdditionalEffect_CommonSkill4 : Skills_AdditionalEffect
{
    private int chanceToAdditionalEffect = 30;
    private int[] debuffs = new int[] {0, 1, 2, 3};

    public override void AdditionalEffect(Fight_system fight_System)
    {
        if (ChanceToActivateAdditionalEffect(chanceToAdditionalEffect))
        {
            for (int i = 0; i < fight_System.EnemySelected.Count; i++)
            {
                // The drawn value is an index from 0 to 3. The table holds 0 to 3 in order, so the
                // index equals the effect number handed to Apply_effect.
                var random = Random.Range(0, debuffs.Length);
                Applying_an_effect.Apply_effect(fight_System.EnemySelected[i], random,0, 0, 0);
            }
        }
    }
}
