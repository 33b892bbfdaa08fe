/*
 * Asset describing a dice: name, number, quantity, face sprites and main image.
 */
using UnityEngine;
[CreateAssetMenu (fileName ="New Dice", menuName ="Consumables/Dice/New Dice")]
public class Dice : ScriptableObject
{
    public string DiceName;
    public int DiceNumber;
    public int DiceQuantity;
    public Sprite[] DiceImages;
    public Sprite DiceMainImage;
}
