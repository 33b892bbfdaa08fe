/*
 * Replaces the fight scene under this object. It destroys any existing child, then after half a
 * second spawns the current field's fight prefab, or ends the fight at once as a special win when
 * the field has none.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class Fight_Active_Script : MonoBehaviour
{
    [SerializeField] private GameObject Biome_Field;
    public UnityEvent FightActiveEvent;

    public void Fight_Active()
    {
        // destroy old fight_scene
        if (gameObject.transform.childCount >= 1)
        {
            Destroy(gameObject.transform.GetChild(0).gameObject);
        }

        // spawn fight_scene
        StartCoroutine(FightPrefabSpawn());
    }
    private IEnumerator FightPrefabSpawn()
    {
        // The field is read before the wait, so the spawned prefab matches the field that was
        // current when the fight started.
        Field fieldSpawn = MainInformation.Instance.CurrentField;
        yield return new WaitForSeconds(0.5f);

        if (fieldSpawn.FieldType == Field_Type.BiomeField)
            Instantiate(Biome_Field, gameObject.transform);
        else if (fieldSpawn.Fight_Prefab)
            Instantiate(fieldSpawn.Fight_Prefab, gameObject.transform);
        else
        {
            Debug.LogWarning("FightPrefab is not found");
            FightWinAndDeath.SpecialHeroWin();
        }
    }
}
