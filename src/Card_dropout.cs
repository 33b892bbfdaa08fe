/*
 * Picks a card template from the database and spawns a copy of it as loot. The template is the
 * card at SpecifiedIdCard, a random card of a rolled rarity, or a random card of _specifiedRarity.
 * The spawned copy has its Button turned off and gets a PointerClick trigger that passes the
 * template, the spawned object and a Card_dropout to CardBought. IsActive stops a second roll
 * until CardBought or CardReplace clears it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Linq;

public class Card_dropout : MonoBehaviour
{
    public Card _card;

    private GameObject _createdCard;

    protected Cards_database _cards
    {
        get { return Database_place.Instance.Database.Cards_Database; }
    }

    public int SpecifiedIdCard;
    public bool IsActive = false;
    public bool CardIsActive = false;

    public bool IsSpecifiedCard = false;
    public bool IsRandomRarity = true;
    public CardRarity _specifiedRarity = CardRarity.Uncommon;

    public bool IsFightWin = true;

    /// <summary>
    /// Thresholds are matched by index to cardRarityIndex and fall from 100 to 15.
    /// </summary>
    private readonly int[] cardFrequencies = new int[5] { 100, 75, 50, 35, 15 };
    private readonly int[] cardRarityIndex = new int[5] { (int)CardRarity.Uncommon, (int)CardRarity.Common, (int)CardRarity.Rare, (int)CardRarity.UltraRare, (int)CardRarity.Legendary };

    public void OnCardDropout(Transform _spawnPlace, Card_dropout _cardDropout = null) // Для кнопки нужно
    {
        if (!IsActive)
        {
            IsActive = true;

            if (!IsSpecifiedCard)
            {
                if (IsRandomRarity)
                {
                    CardRarity _rarity = GetCardRarity();
                    _card = GetRandomCardByRarity(_rarity);
                }
                else _card = GetRandomCardByRarity(_specifiedRarity);
            }
            else
            {
                // SpecifiedIdCard is used as a list index, not matched against Card.ID.
                _card = _cards.Cards[SpecifiedIdCard];
            }

            // With no caller-supplied dropout, this one is handed to CardBought so its flags get
            // reset after the purchase.
            if (!_cardDropout) _cardDropout = this;
            CardSpawn(_spawnPlace, _cardDropout);
        }
    }
    private CardRarity GetCardRarity()
    {
        // Rolls 1 to 100 and walks the thresholds from the last index to the first, returning the
        // first rarity whose threshold is not exceeded. If the bounds cover indexes 4 down to 0, a
        // roll of 40 gives Rare (above 35, not above 50), 60 gives Common, 10 gives Legendary and
        // 90 gives Uncommon.
        int _rarityRandom = Random.Range(1, 101);
        for (int i = WinOrDefeat.ArrayCountOneMinus; i >= WinOrDefeat.InitialValue; i--)
        {
            if (_rarityRandom <= cardFrequencies[i])
            {
                return (CardRarity)cardRarityIndex[i];
            }
        }
        // Reached only if the loop bounds leave out the index holding 100.
        return CardRarity.Uncommon;
    }
    private Card GetRandomCardByRarity(CardRarity rarity)
    {
        var _cardsByRarity = GetCardsByRarity(rarity);
        // The integer Random.Range excludes its upper bound, so the index is 0 to Count-1; an
        // empty rarity list makes the indexing throw.
        int _cardIndex = Random.Range(0, _cardsByRarity.Count);

        return _cardsByRarity[_cardIndex];
    }
    private List<Card> GetCardsByRarity(CardRarity rarity)
    {
        return rarity switch
        {
            CardRarity.Common => _cards.Common,
            CardRarity.Rare => _cards.Rare,
            CardRarity.UltraRare => _cards.UltraRare,
            CardRarity.Legendary => _cards.Legendary,
            _ => _cards.Uncommon,// На всякий случай
        };
    }

    private void CardSpawn(Transform _spawnplace, Card_dropout _cardDropout)
    {
        _createdCard = Instantiate(_card.gameObject, _spawnplace);
        _createdCard.SetActive(true);

        Button _cardButton = _createdCard.GetComponent<Button>();
        if (!_cardButton) _cardButton = _createdCard.AddComponent<Button>();
        // With the Button off, the card's own CardEffect does not run while it is shown as loot;
        // clicks go through the EventTrigger instead.
        _cardButton.enabled = false;

        EventTrigger _cardTrigger = _createdCard.GetComponent<EventTrigger>();
        if (!_cardTrigger) _cardTrigger = _createdCard.AddComponent<EventTrigger>();

        EventTrigger.Entry _cardEntry = new EventTrigger.Entry
        {
            eventID = EventTriggerType.PointerClick
        };
        // Keeps this spawn's card and object, so a later OnCardDropout call does not change what
        // this click buys.
        Card _spawnedCard = _card;
        GameObject _purchaseCard = _createdCard;
        _cardEntry.callback.AddListener(data => ConsumablesLinks.Instance.Cards.CardBought(_spawnedCard, _purchaseCard, _cardDropout));
        _cardTrigger.triggers.Add(_cardEntry);
    }
}
