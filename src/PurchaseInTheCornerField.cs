/*
 * Buy handler on a corner-field shop slot. Awake finds the slot's ConsumableCard, and Start reads
 * the goods from its concrete subtype. OnClickPurchase dispatches on PurchaseType. Each purchase
 * needs the item not yet bought and enough materials. It then hands the item and this object to
 * the owning system, deducts materials and plays a sound. Finally it marks the corner field's shop
 * entry with the same slot number as no longer buyable. CurrentCornerField is hidden in the
 * inspector, so it must be set by whatever creates this slot.
 */
using UnityEngine;

public class PurchaseInTheCornerField : PurchaseByMaterials
{
    public ConsumableCard CurrentConsumableCard;
    [HideInInspector]
    public CornerFields CurrentCornerField;
    [HideInInspector]
    public Card PurchasedCard;
    [HideInInspector]
    public Skill PurchasedSkill;
    [HideInInspector]
    public Temporary_dice PurchasedDice;

    public ConsumablesType PurchaseType;
    private void Awake()
    {
        // Falls back to the ConsumableCard on the same object when none is assigned.
        if (!CurrentConsumableCard) CurrentConsumableCard = GetComponent<ConsumableCard>();
    }
    private void Start()
    {
        // Only the matching goods field is filled; PurchaseType must agree with the slot's
        // subtype, or the chosen purchase passes a null item.
        switch (CurrentConsumableCard)
        {
            case ConsumableCard_card ConsumableCard_cardObject:
                PurchasedCard = ConsumableCard_cardObject.Card;
                break;
            case ConsumableCard_dice Consumable_Temporary_Dice:
                PurchasedDice = Consumable_Temporary_Dice.Temporary_Dice;
                break;
            case ConsumableCard_skill ConsumableCard_skillObject:
                PurchasedSkill = ConsumableCard_skillObject.Skill;
                break;
        }
    }
    public void OnClickPurchase()
    {
        switch (PurchaseType)
        {
            case ConsumablesType.Card:
                CardPurchase();
                break;
            case ConsumablesType.Skill:
                SkillPurchase();
                break;
            case ConsumablesType.TemporaryDice:
                DicePurchase();
                break;
        }
    }
    private void CardPurchase()
    {
        // ItsBought is set before anything else, so repeated clicks cannot buy twice.
        if (!ItsBought && MaterialIsEnough(CurrentConsumableCard.UsedMaterial))
        {
            ItsBought = true;
            ConsumablesLinks.Instance.Cards.CardBought(PurchasedCard,gameObject);
            Purchase(CurrentConsumableCard.UsedMaterial);
            AudioSystem.Instance.PlaySFX("PurchaseSFX");
            // Every shop entry sharing this slot number is disabled so the corner field does not
            // offer it again.
            for (int i = 0; i < CurrentCornerField.Card_shop.Length; i++)
            {
                if (CurrentCornerField.Card_shop[i].Slot == CurrentConsumableCard.Slot)
                {
                    CurrentCornerField.Card_shop[i].IsBuyActive = false;
                }
            }
        }
    }
    private void SkillPurchase()
    {
        if (!ItsBought && MaterialIsEnough(CurrentConsumableCard.UsedMaterial))
        {
            Skills_system skills_System = ConsumablesLinks.Instance.Skills;
            // A non-duplicable skill already owned ends the purchase with no materials spent and
            // ItsBought still false.
            if (!PurchasedSkill.CanBeDuplicated && skills_System.CheckingForDuplication(PurchasedSkill))
            {
                return;
            }
            ItsBought = true;
            skills_System.SkillBought(PurchasedSkill,gameObject);
            Purchase(CurrentConsumableCard.UsedMaterial);
            AudioSystem.Instance.PlaySFX("CraftingSFX");
            for (int i = 0; i < CurrentCornerField.Skill_shop.Length; i++)
            {
                if (CurrentCornerField.Skill_shop[i].Slot == CurrentConsumableCard.Slot)
                {
                    CurrentCornerField.Skill_shop[i].IsBuyActive = false;
                }
            }
        }
    }
    private void DicePurchase() 
    {
        if (!ItsBought && MaterialIsEnough(CurrentConsumableCard.UsedMaterial))
        {
            ItsBought = true;
            // DiceBought may Destroy this object, but Unity defers destruction to the end of the
            // frame, so the payment and slot update below still run.
            ConsumablesLinks.Instance.Dices.DiceBought(PurchasedDice, gameObject);
            AudioSystem.Instance.PlaySFX("PurchaseSFX");
            Purchase(CurrentConsumableCard.UsedMaterial);
            for (int i = 0; i < CurrentCornerField.Dice_shop.Length; i++)
            {
                if (CurrentCornerField.Dice_shop[i].Slot == CurrentConsumableCard.Slot)
                {
                    CurrentCornerField.Dice_shop[i].IsBuyActive = false;
                }
            }
        }
    }

}
