/*
 * Spawns floating text prefabs under a creature's child transforms, with status text under the
 * second child and damage and healing numbers under the first. Each spawned prefab is expected to
 * carry a TMP_Text component, and it gets its color and text from the caller.
 */
using UnityEngine;
using TMPro;

public class Fight_text_spawn : MonoBehaviour
{
    [SerializeField] private GameObject Fight_text_prefab;

    private void Awake()
    {
        // Falls back to loading the prefab from Resources when none is assigned in the inspector.
        if (!Fight_text_prefab)
            Fight_text_prefab = Resources.Load<GameObject>("Prefab/FightText");
    }

    public void Text_display(string text, GameObject creature, Color32 rgba)
    {
        // Child index 1 is the anchor for plain text, so the creature needs at least two children.
        GameObject side_child = creature.transform.GetChild(1).gameObject;

        if (!side_child)
        {
            Debug.LogError("ERROR! An entity cannot have a battle text");
            return;
        }

        TMP_Text tMP_Text = Instantiate(Fight_text_prefab, side_child.transform).GetComponent<TMP_Text>();
        // Only this kind of text is top-aligned; the damage and healing texts keep the prefab's
        // alignment.
        tMP_Text.alignment = TextAlignmentOptions.Top;
        tMP_Text.color = rgba;
        tMP_Text.text = text;
    }

    public void Damage_display(float _damage, GameObject creature, Color32 rgba)
    {

        GameObject side_child = creature.transform.GetChild(0).gameObject;

        if (!side_child)
        {
            Debug.LogError("ERROR! An entity cannot have a damage text");
            return;
        }

        TMP_Text tMP_Text = Instantiate(Fight_text_prefab, side_child.transform).GetComponent<TMP_Text>();
        tMP_Text.color = rgba;
        // Rounded to a whole number, so 12.6 damage shows as "-13 hp".
        tMP_Text.text = "-" + Mathf.Round(_damage) + " hp";
    }


    public void Healing_display(float _heal, GameObject creature, Color32 rgba)
    {

        GameObject side_child = creature.transform.GetChild(0).gameObject;

        if (!side_child)
        {
            Debug.LogError("ERROR! An entity cannot have a healing text");
            return;
        }

        TMP_Text tMP_Text = Instantiate(Fight_text_prefab, side_child.transform).GetComponent<TMP_Text>();
        tMP_Text.color = rgba;
        // Uses the same rounding as damage, so 4.4 healing shows as "+4 hp".
        tMP_Text.text = "+" + Mathf.Round(_heal) + " hp";

    }
}
