/*
 * Shifts the dice result modifier by a small random amount each time, adding to any shift already
 * there.
 */
using UnityEngine;

[CreateAssetMenu(
    fileName = "PassiveSkill_UltraRareSkill8",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_UltraRareSkill8")]
public class PassiveSkill_UltraRareSkill8 : PassiveSkill
{
    public override void PassiveEffect()
    {
        MainInformation.Instance.MoveSystem.To_the_result += Random.Range(-4, 4);
    }
}
