/*
 * Special card that grants 200 of every material, one random non-default dice and one random Rare
 * card, then deletes itself.
 */
using UnityEngine;

public class SlotMachine_SpecialCard : Card
{
    /// <summary>
    /// A flat amount, bypassing the luck-scaled AddMaterial overload.
    /// </summary>
    private int _amountOfMaterialReceived =200;
    public override void CardEffect() => Receiving();
    private void Receiving() 
    {
        ReceivingMaterials();
        // The card grant runs last because it deletes this card.
        ReceivingDice();
        ReceivingCard();
    }
    private void ReceivingMaterials()
    {
        for (int i = 0; i < ConsumablesLinks.Instance.Materials.material.Length; i++)
        {
            ConsumablesLinks.Instance.Materials.material[i].AddMaterial(_amountOfMaterialReceived);
        }
    }
    private void ReceivingCard()
    {
        // The Rare list must hold at least one card.
        Card randomCard = Database_place.Instance.Database.Cards_Database.GetRandomCardByRarity(CardRarity.Rare);
        ConsumablesLinks.Instance.Cards.CardBought(true, this, new Card[] { randomCard });
        CardDelete(this);
    }
    private void ReceivingDice()
    {
        // No shop card is passed, so nothing is destroyed; with every slot full the dice is only
        // logged and not placed.
        ConsumablesLinks.Instance.Dices.DiceBought(ConsumablesLinks.Instance.Dices.ReceivingDice());
    }

}
