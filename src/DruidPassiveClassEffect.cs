/*
 * When the hero stands on a field, gives that field's materials with a one in two chance, because
 * the int Random.Range(0, 2) yields only 0 or 1.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "DruidPassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Druid")]
public class DruidPassiveClassEffect : PassiveClassEffect
{
    public override void OnPassiveClassEffect()
    {
        Field curField = MainInformation.Instance.CurrentField;

        if (curField == null)
        {
            return;
        }

        int decide = Random.Range(0, 2);

        if (decide == 0)
        {
            ConsumablesLinks.Instance.Materials.MaterialsGiveByField(curField);
        }
    }
}
