using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Holds the hand. Cards in the list should match the filled children of Card_placement, because
/// the free-slot check compares Cards.Count with the number of placements.
/// </summary>
public class Cards_placement : MonoBehaviour
{
    public List<Card> Cards = new List<Card>(); // Колличество карт
    public GameObject[] Card_placement; // Место под карты

    [SerializeField]
    private Figure figure;

    [Space]
    [SerializeField]
    private bool SpawnStartingClassCards;
    [SerializeField]
    private bool AddCreatedCards;
    private void Awake()
    {
        // The first instance registers itself. Later instances keep their own list and are not
        // used through ConsumablesLinks.
        if (ConsumablesLinks.Instance.Cards == null) ConsumablesLinks.Instance.Cards = this;
    }
    private void Start()
    {
        if (SpawnStartingClassCards && !Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing) SpawnStartingCards(); // Спавн карт начинающегося класса
        if (AddCreatedCards) AddingCreatedCards(); // Добавление уже созданных карт в коллекцию 
    }

    /* Добавяет уже созданные карты в колекцию для работы с ними */
    private void AddingCreatedCards()
    {
        for (int i = 0; i < Card_placement.Length; i++)
        {
            if (Card_placement[i].transform.childCount > 0)
            {
                // Only the first child of each placement is taken as that slot's card.
                Card _addCard = Card_placement[i].transform.GetChild(0).gameObject.GetComponent<Card>();
                // A class card spawned just before is already in the list.
                if (!Cards.Contains(_addCard)) Cards.Add(_addCard);
            }
        }
    }
    /* Создает карты в начале игры персонажа согласно выбранному его классу */
    private void SpawnStartingCards()
    {
        // Falls back to a scene search when no figure is assigned. The class cards are then
        // required to be non-null.
        if (!figure) figure = FindObjectOfType<Figure>();

        if (figure.Class_figure.Cards != null && figure.Class_figure.Cards.Length != 0)
        {
            for (int i = 0; i < figure.Class_figure.Cards.Length; i++)
            {
                // Extra class cards beyond the number of slots are dropped. For example, with 5
                // class cards and 3 slots, only the first 3 are spawned.
                if (Card_placement.Length == i)
                {
                    break;
                }
                for (int x = 0; x < Card_placement.Length; x++)
                {
                    if (Card_placement[x].transform.childCount == 0)
                    {
                        Card Card_for_placement = Instantiate(figure.Class_figure.Cards[i].gameObject, Card_placement[x].transform).GetComponent<Card>();
                        Cards.Add(Card_for_placement); // Добавление карты в колекцию
                        break;
                    }
                }
            }
        }
    }
    /* Выдает сразу доступное свободное место под карты */
    private GameObject GetEmptyCardPlacement()
    {
        foreach (var item in Card_placement)
        {
            if (item.transform.childCount == 0)
            {
                return item;
            }
        }
        return null;
    }

    /* Функция покупки карты и если нет места то замена карты*/
    public void CardBought(Card _receivedCard, GameObject _purchaseCard = null, Card_dropout _cardDropout = null)
    {
        if (Cards.Count != Card_placement.Length) // Если есть место то покупается сразу и размещается карта 
        {
            GameObject item = GetEmptyCardPlacement();
            // The count can say there is room while every slot still holds a child, for example
            // when a destroyed card has not gone yet. In that case nothing happens.
            if (item != null)
            {
                AudioSystem.Instance.PlaySFX("UsingTheCardSFX");

                GameObject _card = Instantiate(_receivedCard.gameObject, item.transform);
                _card.name = _receivedCard.name;
                _card.SetActive(true);
                Cards.Add(_card.GetComponent<Card>()); // Добавление карты в колекцию

                if (_purchaseCard != null) Destroy(_purchaseCard);
                if (_cardDropout != null) 
                {
                    if (_cardDropout.IsFightWin) FightWinAndDeath.FigureWinByTakingACard();
                    _cardDropout.IsActive = false;
                    _cardDropout.CardIsActive = false;
                }
            }
        }
        else //Если нету места,то карта автоматически не покупается, а выделяет для себя карту для замены
        {
            for (int i = 0; i < Cards.Count; i++)
            {
                if (Cards[i].CannotBeReplaced) continue;

                // Buttons are switched off so clicks reach CardReplace and not CardEffect.
                // CardReplace switches them back on.
                if (Cards[i].GetComponent<Button>().enabled) Cards[i].GetComponent<Button>().enabled = false; // Убирает у всех карт Button
                Cards[i].CardOutline(); // Выделяет карту для возможной замены

                // A repeated call before a choice is made keeps the card's one CardReplace and sets it again.
                if (!Cards[i].GetComponent<CardReplace>()) Cards[i].gameObject.AddComponent<CardReplace>();
                CardReplace _cardReplacement = Cards[i].GetComponent<CardReplace>();
                
                _cardReplacement.ReplacementCard = _receivedCard; // Заменяющая карта

                if (_purchaseCard != null) _cardReplacement.PurchaseCard = _purchaseCard;
                if(_cardDropout != null)
                {
                    // The dropout is closed at once, so cancelling is not possible from here. The
                    // win step waits until CardReplace runs.
                    _cardDropout.IsActive = false;
                    _cardDropout.CardIsActive = false;
                    _cardReplacement.CardDropout = _cardDropout;
                }
            }
        }
    }

    // Перегрузка метода
    public void CardBought(bool isCardReplaced = false, Card replacedCard = null, params Card[] receivedCards)
    {
        AudioSystem.Instance.PlaySFX("UsingTheCardSFX");
        List<Card> _receivedCards = receivedCards.ToList();

        // Заменяет первую подходящую карту, покупка которой при спавне дала шанс врагам
        if (isCardReplaced && replacedCard != null)
        {
            for (int i = 0; i < _receivedCards.Count; i++)
            {
                if (_receivedCards[i].CannotBeReplaced)
                    continue; // Неподходящие карты отсеиваются

                CardReplace(_receivedCards[i], replacedCard);
                // Removing at i is allowed only because the loop breaks right after.
                _receivedCards.RemoveAt(i); // Изменение списка при попадании в нужный список карт
                break;
            }
        }

        foreach (var _card in _receivedCards)
        {
            if (Cards.Count != Card_placement.Length) // Если есть место то покупается сразу и размещается карта 
            {
                GameObject item = GetEmptyCardPlacement();

                if (item != null)
                {
                    GameObject _createdCard = Instantiate(_card.gameObject, item.transform);
                    _createdCard.name = _card.name;
                    _createdCard.SetActive(true);
                    Cards.Add(_createdCard.GetComponent<Card>()); // Добавление карты в колекцию 
                }
            }
        }
    }

    /// <summary>
    /// Swaps _cardRepaced for a copy of _receivedCard in the same placement, then brings back the
    /// normal click handling on every card.
    /// </summary>
    public void CardReplace(Card _receivedCard, Card _cardRepaced, GameObject _purchaseCard = null)
    {
        GameObject _card = Instantiate(_receivedCard.gameObject, _cardRepaced.transform.parent);

        Cards.Remove(_cardRepaced); // Удаление карты в колекции
        Cards.Add(_card.GetComponent<Card>()); // Добавление карты в колекцию

        Destroy(_cardRepaced.gameObject); // Удаление текушей выбранной карты
        for (int i = 0; i < Cards.Count; i++) 
        {
            Cards[i].GetComponent<Button>().enabled = true;
            // Removes the EventTrigger click left over from a dropout copy, so the hand card acts
            // only through its Button.
            Destroy(Cards[i].GetComponent<EventTrigger>());
            Cards[i].CardDestroyOutline();
        } // Добавляем все активности карт
        AudioSystem.Instance.PlaySFX("UsingTheCardSFX");

        // Destroy on a null reference is allowed here. The default of null just skips this step.
        Destroy(_purchaseCard); // Удаление карты выбор для замены
    }

    public void DeleteCard(Card _card)
    {
        ConsumablesLinks.Instance.Cards.Cards.Remove(_card);
        if (_card.AdditionalCardEffect) _card.RemoveAdditionalCardSetup();
        Destroy(_card.gameObject); 
    }
}
