/*
 * On start, registers an information popup that describes this object's card.
 */
using UnityEngine;

public class ConsumableCard_card : ConsumableCard
{
    public Card Card;

    public void Start() => PopupSingleton.Instance.InformationPopup.AddCardPopup(gameObject, Card);
}
