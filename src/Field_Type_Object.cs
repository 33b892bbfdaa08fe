/*
 * Sorts the biome, special, event and boss field arrays by ascending Field_ID in Awake, before
 * field_spawn2 reads them in Start, then loads the fields when LoadAllFields is set.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Field_Type_Object : MonoBehaviour
{
    public TableSettings TableSettings;

    private void Awake()
    {
        SortFieldsByID();

        if (TableSettings.Fields.LoadAllFields)
        {
            TableSettings.Fields.LoadFields();
        }
    }

    private void SortFieldsByID()
    {
        // OrderBy is a stable sort, so fields that share an ID keep their Inspector order.
        TableSettings.Fields.BiomeField = TableSettings.Fields.BiomeField.OrderBy(i => i.Field_ID).ToArray();
        TableSettings.Fields.SpecialField = TableSettings.Fields.SpecialField.OrderBy(i => i.Field_ID).ToArray();
        TableSettings.Fields.EventField = TableSettings.Fields.EventField.OrderBy(i => i.Field_ID).ToArray();
        TableSettings.Fields.BossField = TableSettings.Fields.BossField.OrderBy(i => i.Field_ID).ToArray();
    }
}
