/*
 * Shop slot that sells a card for a price and registers that card's information popup on itself at
 * Start.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ConsumableCardStrangeCarriage : ConsumableCard
{
    public Card Card;
    public int Price;
    public TMP_Text PriceText;

    public void Start() => PopupSingleton.Instance.InformationPopup.AddCardPopup(gameObject, Card);

}
