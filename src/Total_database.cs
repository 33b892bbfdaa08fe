/*
 * Top-level asset grouping the card, dice, skill, effect and mercenary databases; code reaches
 * them through Database_place.Instance.Database.
 */
using UnityEngine;
using UnityEngine.UI;

[CreateAssetMenu(fileName = "Database", menuName = "Other/Database")]
public class Total_database : ScriptableObject
{
    [Space]
    public Cards_database Cards_Database;
    public Dice_database Dice_Database;
    public Skills_database Skills_Database;
    public Effects_database Effects_Database;
    public Mercenary_database Mercenary_Database;
}
