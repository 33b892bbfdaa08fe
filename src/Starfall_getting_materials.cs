/*
 * Rewards the starfall. On start it adds 200 of a random material twice, showing each in its own
 * icon and text slot. After four seconds it restores the main soundtrack and ends the corner-field
 * fight as won.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Starfall_getting_materials : MonoBehaviour
{
    [SerializeField] private Image[] Material_image;
    [SerializeField] private TMP_Text[] Material_count;
    [SerializeField] private ActivateCornerFieldSoundtrack SoundtrackSetting;

    void Start()
    {
        for(int i = 0; i <= 1; i++)
        {
            Getting_materials(i);
        }
        StartCoroutine("ClosingFightScene");
    }

    private void Getting_materials(int i)
    {
        Material_count materials = ConsumablesLinks.Instance.Materials;
        if (!materials) materials = FindObjectOfType<Material_count>();
        // The two picks are independent, so the same material can be chosen twice and gain 400.
        int random_materal = Random.Range(0, materials.material.Length);
        materials.material[random_materal].AddMaterial(200);
        this.Material_count[i].text = "+ 200";
        Material_image[i].sprite = materials.material[random_materal].Material_icon;
    }

    IEnumerator ClosingFightScene()
    {
        yield return new WaitForSeconds(4);
        SoundtrackSetting.EnableMainInGameSoundtrack();
        FightWinAndDeath.CornerFieldsHeroWin();
    }

}
