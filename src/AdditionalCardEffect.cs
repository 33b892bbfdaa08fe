/*
 * Base component for cards that add an extra effect to a fight. On Start, a card found in the
 * hand's card list runs CardSetup, which registers the subclass's AdditionalEffect as a listener.
 * The listener can be attached to a chosen battle state, to an entity type taking damage, or to
 * both. Subclasses supply only AdditionalEffect, and they may override CardSetup.
 */
using UnityEngine;

public abstract class AdditionalCardEffect : MonoBehaviour
{
    public Card Card;

    public BattleState ActivationOfBattleState;
    public bool OnActivateOfEntityTakeDamage;
    public EntityType ActivationOfEntityTakeDamage;
    public abstract void AdditionalEffect();

    // Only the hand's copy listens: a reward's or a shop's copy of the card does not.
    public void Start() { if (ConsumablesLinks.Instance.Cards.Cards.Contains(Card)) CardSetup(); }
    public virtual void CardSetup()
    {
        // NONE means no battle-state trigger, so a card can rely on the damage trigger alone.
        if (ActivationOfBattleState != BattleState.NONE) ActivateOfBattleState();
        if (OnActivateOfEntityTakeDamage) ActivateOfEntityTakeDamage();
    }

    /// <summary>
    /// The listener key is "AdditionalCardEffect: " plus the card's name in the current language,
    /// so it depends on the language active at registration.
    /// </summary>
    protected void ActivateOfBattleState() => FightMainInformation.Instance.AddListenerToBattleState("AdditionalCardEffect: " + Card.CardNames[LocalizationSystem.Instance.GetLanguageIndex()], ActivationOfBattleState, AdditionalEffect);
    protected void ActivateOfEntityTakeDamage() => FightMainInformation.Instance.AddListenerToEntityTakeDamage("AdditionalCardEffect: " + Card.CardNames[LocalizationSystem.Instance.GetLanguageIndex()], ActivationOfEntityTakeDamage, AdditionalEffect);
}
