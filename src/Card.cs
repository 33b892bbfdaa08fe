/*
 * Abstract base for card UI objects whose button click runs a subclass's CardEffect. Awake, or
 * CardSetup, finds the cover and picture Images if they are not set, makes sure a Button exists
 * and wires its click to CardEffect. Start registers the card with the information popup and shows
 * its sprite. The outline methods change the cover material of cards in the shared
 * ConsumablesLinks card list. CardDelete takes the card out of that list, unregisters any
 * triggered additional effect and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class Card : MonoBehaviour
{
    public CardRarity Card_rare = CardRarity.Common;

    [SerializeField]
    private int id;
    public int ID => id;

    public string[] CardNames; //Локализация

    public Sprite CardSprite;
    
    [TextArea(7, 25)]
    public string[] CardDescriptions; //Описание

    public bool IsActive; //Активная карта
    public bool IsPressed; 

    [Space]
    public bool CannotBeReplaced;

    public AdditionalCardEffect AdditionalCardEffect;

    [SerializeField]
    protected Image CardCover;
    public Image cardCover => CardCover;

    [SerializeField]
    protected Image CardImage;

    protected FightMainInformation FightMainInformation => FightMainInformation.Instance;

    protected void Awake()
    {
        // Serialized references win; if either one is missing, both are read again from the
        // children, so the prefab needs the picture as child 0 and the cover as child 1.
        if (!CardCover || !CardImage)
        {
            CardCover = gameObject.transform.GetChild(1).gameObject.GetComponent<Image>();
            CardImage = gameObject.transform.GetChild(0).GetComponent<Image>();
        }

        if (!GetComponent<Button>()) gameObject.AddComponent<Button>();
        GetComponent<Button>().onClick.AddListener(CardEffect);
    }

    /// <summary>
    /// Repeats Awake's setup for callers outside Awake; each run adds one more CardEffect listener
    /// to the Button.
    /// </summary>
    protected void CardSetup()
    {
        if (!CardCover || !CardImage)
        {
            CardCover = gameObject.transform.GetChild(1).gameObject.GetComponent<Image>();
            CardImage = gameObject.transform.GetChild(0).GetComponent<Image>();
        }

        if (!GetComponent<Button>()) gameObject.AddComponent<Button>();
        GetComponent<Button>().onClick.AddListener(CardEffect);
    }

    protected void Start()
    {
        PopupSingleton.Instance.InformationPopup.AddCardPopup(gameObject, this);
        // Start runs after Awake, so CardImage has been resolved by this point.
        CardImage.sprite = CardSprite;
    }

    // Функция с эффектом карты
    public abstract void CardEffect();

    // Звук карты
    protected void CardSoundEffect() => AudioSystem.Instance.PlaySFX("UsingTheCardSFX");

    // Активация кард
    public void CardActivateOutline()
    {
        for (int i = 0; i < ConsumablesLinks.Instance.Cards.Cards.Count; i++)
        {
            // Instance IDs compare Unity object identity, so only this card's own entry takes this
            // branch.
            if (ConsumablesLinks.Instance.Cards.Cards[i].GetInstanceID() == GetInstanceID()) // Активация эффекта на карте, если совпадает с нажатой картой
            {
                // Subclasses flip IsPressed after calling this method. A first press on an
                // inactive card adds the outline, and a second press removes it. An active card's
                // own cover is left unchanged.
                if (!IsPressed && !IsActive) ObjectMaterials.Instance.SelectCard(CardCover, new Color32(255, 88, 0, 255));
                else if (IsPressed && !IsActive) CardCover.material = null;
            }
            else // Убирание у всех карт, исключая текущую выбранную
            {
                Image _cover = ConsumablesLinks.Instance.Cards.Cards[i].CardCover;
                // Each other card in the list has its outline cleared.
                if (_cover.material)
                {
                    _cover.material = null;
                }
            }
        }
    }

    public void CardOutline() => ObjectMaterials.Instance.SelectCard(CardCover, new Color32(255, 88, 0, 255));

    public void CardDestroyOutline() => CardCover.material = null;

    protected void ActivateAdditionalEffect()
    {
        // Only an effect with no battle-state trigger and no damage trigger fires when the card is
        // used; triggered effects are removed through listeners in RemoveAdditionalCardSetup.
        if (AdditionalCardEffect != null && AdditionalCardEffect.ActivationOfBattleState == BattleState.NONE && !AdditionalCardEffect.OnActivateOfEntityTakeDamage)
        {
            AdditionalCardEffect.AdditionalEffect();
        }
    }

    protected void CardDelete(Card _card)
    {
        // Removing the card from the shared list before Destroy keeps destroyed cards out of it;
        // note that Destroy acts on this object, not on _card.
        ConsumablesLinks.Instance.Cards.Cards.Remove(_card);
        if (AdditionalCardEffect) RemoveAdditionalCardSetup();
        Destroy(gameObject);
    }

    public void RemoveAdditionalCardSetup()
    {
        if (AdditionalCardEffect.ActivationOfBattleState != BattleState.NONE)
        {
            // The listener key is the prefix plus the card's name in the current language, so
            // CardNames needs an entry for every language index.
            FightMainInformation.Instance.RemoveListenerToBattleState("AdditionalCardEffect: " + CardNames[LocalizationSystem.Instance.GetLanguageIndex()], AdditionalCardEffect.ActivationOfBattleState, AdditionalCardEffect.AdditionalEffect);
        }
        if (AdditionalCardEffect.OnActivateOfEntityTakeDamage)
        {
            FightMainInformation.Instance.RemoveListenerToEntityTakeDamage("AdditionalCardEffect: " + CardNames[LocalizationSystem.Instance.GetLanguageIndex()], AdditionalCardEffect.ActivationOfEntityTakeDamage, AdditionalCardEffect.AdditionalEffect);
        }
    }
}
