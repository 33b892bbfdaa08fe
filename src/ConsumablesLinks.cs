/*
 * A scene singleton that holds references to the card, skill, material and dice components. Awake
 * keeps the first instance and destroys the GameObject of any later one.
 */
using UnityEngine;

public class ConsumablesLinks : MonoBehaviour
{
    private static ConsumablesLinks _instance;
    /// <summary>
    /// Stays null until some instance's Awake has run.
    /// </summary>
    public static ConsumablesLinks Instance => _instance;
    public Cards_placement Cards;
    public Skills_system Skills;
    public Material_count Materials;
    public Dice_placement Dices;
    private void Awake()
    {
        if (_instance != null && _instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            _instance = this;
        }
    }
}
