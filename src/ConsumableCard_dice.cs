/*
 * On start, registers an information popup that describes this object's temporary dice.
 */
using UnityEngine;

public class ConsumableCard_dice : ConsumableCard
{
    public Temporary_dice Temporary_Dice;

    public void Start() => PopupSingleton.Instance.InformationPopup.AddDicePopup(gameObject, Temporary_Dice);
}
