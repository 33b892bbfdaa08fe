/*
 * Holds the card pool as one array plus per-rarity lists, and turns a percentage roll into a card
 * rarity. A caller rolls a rarity with GetCardRarity, or with GetCardRarityByLuck when the
 * figure's luck may shift it. It then draws a card of that rarity with GetRandomCardByRarity,
 * which picks from the list returned by GetCardsByRarity.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Cards_database", menuName = "Other/Database/Cards_database")]
public class Cards_database : ScriptableObject
{
    public Card[] Cards;
    public List<Card> Uncommon = new List<Card>();

    public List<Card> Common = new List<Card>();

    public List<Card> Rare = new List<Card>();

    public List<Card> UltraRare = new List<Card>();

    public List<Card> Legendary = new List<Card>();

    public List<Card> Special = new List<Card>();

    public CardRarity GetCardRarity(int[] ChanceToSpawn, int[] RarityIndex)
    {
        // Random.Range with int bounds excludes the upper bound, so the roll is 1 to 100.
        int percentage = Random.Range(1, 101);
        // Walks the thresholds from the top index down, so the highest index whose threshold
        // covers the roll wins. For example, thresholds 40 and 20 at the top two indexes turn a
        // roll of 30 into the 40 entry's rarity. A roll above every checked threshold falls
        // through to Uncommon.
        for (int i = WinOrDefeat.ArrayCountOneMinus; i >= WinOrDefeat.InitialValue; i--)
        {
            if (percentage <= ChanceToSpawn[i])
            {
                return (CardRarity)RarityIndex[i];
            }
        }
        return CardRarity.Uncommon;
    }
    public Card GetRandomCardByRarity(CardRarity rarity)
    {
        List<Card> RandomCardType = GetCardsByRarity(rarity);
        // The chosen list must hold at least one card, or indexing the empty list throws.
        int Random_Card = Random.Range(WinOrDefeat.InitialValue, RandomCardType.Count);
        return RandomCardType[Random_Card];
    }
    public CardRarity GetCardRarityByLuck(int FigureLuck, int[] ChanceToSpawn, int[] RarityIndex)
    {
        // Luck only applies when it is an exact multiple of the step and lies between one and
        // three steps; other values use the plain roll.
        if (FigureLuck % WinOrDefeat.LuckIncrementStep == 0 && FigureLuck >= WinOrDefeat.LuckIncrementStep && FigureLuck <= WinOrDefeat.LuckIncrementStep * 3)
        {
            CardRarity FindCardRarity = GetCardRarity(ChanceToSpawn, RarityIndex);
            // Luck is added straight onto the enum's integer value, then clamped between one step
            // and step × ArrayCountOneMinus before being cast back.
            int rarity = (int)FindCardRarity + FigureLuck;
            rarity = Mathf.Clamp(rarity, WinOrDefeat.LuckIncrementStep, WinOrDefeat.LuckIncrementStep * WinOrDefeat.ArrayCountOneMinus);
            return (CardRarity)rarity;
        }
        else return GetCardRarity(ChanceToSpawn,RarityIndex);
    }
    public List<Card> GetCardsByRarity(CardRarity rarity)
    {
        // Any value not matched here, Uncommon and Special included, gets the Uncommon list.
        switch (rarity)
        {
            case CardRarity.Common:
                return Common;
            case CardRarity.Rare:
                return Rare;
            case CardRarity.UltraRare:
                return UltraRare;
            case CardRarity.Legendary:
                return Legendary;
        }
        return Uncommon;
    }
}
