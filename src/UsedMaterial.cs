/*
 * One material cost of a shop slot: the material, the amount, and the UI image and text that
 * display them.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


[System.Serializable]
public class UsedMaterial
{
    public Materials Material;
    public int Price;
    public Image Material_icon;
    public TMP_Text Material_text;

}
