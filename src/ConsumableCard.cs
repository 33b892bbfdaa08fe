/*
 * Shop slot data: slot number, image and material costs, sized for two by default.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ConsumableCard : MonoBehaviour
{
    public int Slot;
    public Image ConsumableCardImage;
    public UsedMaterial[] UsedMaterial = new UsedMaterial[2];
}
