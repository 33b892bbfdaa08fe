/*
 * Fills a carriage shop slot with a card: it rolls a rarity from the spawn chances, picks a random
 * card of that rarity, places a card slot prefab at the slot's position and sets its image, price
 * and price text. The price depends on how the card's rarity matches the rarity index table.
 */
using UnityEngine;
using TMPro;

/// <summary>Споднему карты в Странствующие вагоне</summary>
public class SpawnCardStrangeCarriage : SpawnConsumables
{

    private Cards_database _cards => Database_place.Instance.Database.Cards_Database;
    
    // Start is called before the first frame update
    private int[] consumablesPriceByRarity = new int[] { 5,10,15,20,30};
    void Start () => SpawnConsumable();

    /// <summary>
    /// Scans the rarity index table from position WinOrDefeat.ArrayCountOneMinus down to 1 and
    /// returns the price at the first match. With no match, the price at position 0 (5) is used.
    /// For example, a card whose rarity equals consumablesRarityIndex[2] costs 15.
    /// </summary>
    private int GetPriceByRarity(int ConsumablesRarityIndex)
    {
        for (int i = WinOrDefeat.ArrayCountOneMinus;i >= 1; i--)
        {
            if (ConsumablesRarityIndex == consumablesRarityIndex[i]) return consumablesPriceByRarity[i];
        }
        return consumablesPriceByRarity[0];
    }

    protected override GameObject SpawnObject(int slotIndex, Vector2 position)
    {
        CardRarity cardRarity = _cards.GetCardRarity(consumablesChanceToSpawn, consumablesRarityIndex);
        Card card = _cards.GetRandomCardByRarity(cardRarity);
        GameObject consumableCardStrangeCarriagePrefab = Instantiate(cardSlotPrefab, consumablesPlacement.transform);
        consumableCardStrangeCarriagePrefab.transform.localPosition = new Vector3(position.x, position.y,-2);
        ConsumableCardStrangeCarriage consumableCardStrangeCarriage = consumableCardStrangeCarriagePrefab.GetComponent<ConsumableCardStrangeCarriage>();
        consumableCardStrangeCarriage.Slot = slotIndex;
        consumableCardStrangeCarriage.Card = card;
        consumableCardStrangeCarriage.ConsumableCardImage.sprite = card.CardSprite;
        // The enum is cast to int so it can be compared with the integer entries of the rarity
        // index table.
        consumableCardStrangeCarriage.Price = GetPriceByRarity((int)card.Card_rare);
        consumableCardStrangeCarriage.PriceText.text = consumableCardStrangeCarriage.Price.ToString();
        return consumableCardStrangeCarriagePrefab;
    }
}
