/*
 * Asset holding a dice inventory, four entries by default.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Dices_inventory", menuName = "Other/inventory/Dices_inventory")]
public class Dices_inventory : ScriptableObject
{
    public Dice[] Dices = new Dice[4];
}
