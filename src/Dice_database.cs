/*
 * Asset listing the temporary dice that random dice rewards draw from.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Dice_database", menuName = "Other/Database/Dice_database")]
public class Dice_database : ScriptableObject
{
    public Temporary_dice[] Temporary_dices;
}
