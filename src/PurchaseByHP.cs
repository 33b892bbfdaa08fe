/*
 * Buys the linked carriage card with HP instead of material, then refreshes the stats popup.
 */
using UnityEngine;

public class PurchaseByHP : MonoBehaviour
{
    public ConsumableCardStrangeCarriage CurrentConsumableCard;

    public void OnClickPurchase() 
    {
        // HP must stay above the price: 10 HP cannot pay a price of 10.
        if (MainInformation.Instance.Figure.FigureMainStats.HP > CurrentConsumableCard.Price)
        {
            ConsumablesLinks.Instance.Cards.CardBought(CurrentConsumableCard.Card, gameObject, null);
            MainInformation.Instance.Figure.FigureMainStats.HP -= CurrentConsumableCard.Price;
            PopupSingleton.Instance.StatsPopup.FigureStatUpdate();
        }
    }
}
