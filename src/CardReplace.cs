using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
/// <summary>
/// Added for a short time to each replaceable hand card while a new card waits for a slot. Clicking
/// one swaps in ReplacementCard and then strips this component from every card.
/// </summary>
public class CardReplace : MonoBehaviour, IPointerClickHandler
{
    public GameObject PurchaseCard; //Отслеживает делал ли отправил ли он заказ на покупку, а не просто посмотреть карту
    public Card ReplacementCard; //Карта которая применяет свойство замены на себе текущей карты
    public Card_dropout CardDropout;

    public void OnPointerClick(PointerEventData pointerEventData)
    {
        AudioSystem.Instance.PlaySFX("UsingTheCardSFX");
        Transform parent = transform.parent;

        // The new card is created under the same placement before the old one is destroyed, so the
        // slot never looks empty.
        GameObject _card = Instantiate(ReplacementCard.gameObject, parent);
        _card.name = ReplacementCard.name;

        ConsumablesLinks.Instance.Cards.Cards.Remove(GetComponent<Card>());
        ConsumablesLinks.Instance.Cards.Cards.Add(_card.GetComponent<Card>());

        foreach (var _cardDelete in ConsumablesLinks.Instance.Cards.Cards)
        {
            _cardDelete.GetComponent<Button>().enabled = true; // Высвечивает на всех картах button
            _cardDelete.CardDestroyOutline(); // Конкретно отключает (убирает) выделение с карт
            // The clicked card's own component is removed too. Its object is still destroyed
            // below, because Destroy runs at the end of the frame.
            Destroy(_cardDelete.GetComponent<CardReplace>()); // Удаление заменяющих (добавленные кард) кард в списке
        }

        if (CardDropout)
        {
            // The win step is taken only after the player finishes the replacement.
            if (CardDropout.IsFightWin) FightWinAndDeath.FigureWinByTakingACard();
            CardDropout.IsActive = false;
            CardDropout.CardIsActive = false;
        }

        if (PurchaseCard) Destroy(PurchaseCard);
        Destroy(gameObject); // Удаление текущей карты
    }
}
