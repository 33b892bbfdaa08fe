/*
 * Fills one shared hover popup with details of cards, temporary dice, skills, effects and impacts.
 * The Add...Popup methods attach EventTrigger entries, so pointer enter calls the matching OnEnter
 * method and pointer exit calls OnExit. Each OnEnter method first chooses which of the five
 * optional text rows are visible through SwitchPopup and then writes localized text into them.
 * OnExit clears every field, resets the title color and hides all optional rows, so the next hover
 * starts from a blank popup.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Pairs a rarity name with the title color used for it; the name is compared with the rarity
/// enum's ToString output.
/// </summary>
[System.Serializable]
public class RaresColor
{
    public string name;
    public Color32 Color;
}
public class Information_popup : MonoBehaviour
{
    [SerializeField] TMP_Text Title;
    [SerializeField] TMP_Text Type;
    [SerializeField] TMP_Text Description;
    [SerializeField] TMP_Text Subtype;
    [SerializeField] TMP_Text Basic_Information;
    [SerializeField] TMP_Text Additional_Information;
    [SerializeField] TMP_Text Extra_Information;

    [Space]
    [SerializeField] RaresColor[] RareColors;

    /// <summary>
    /// Supplies weapon damage and HP for skill numbers when no fight is running.
    /// </summary>
    [SerializeField] Figure figure;

    public MainInformation MainInformation => MainInformation.Instance;
    public FightMainInformation FightMainInformation => FightMainInformation.Instance;

    private string getLocalizedWord(string keyWord) => LocalizationSystem.Instance.GetLocalizedString(keyWord);
    /// <summary>
    /// This language index picks entries from the per-language name and description arrays.
    /// </summary>
    private int localizationInt => LocalizationSystem.Instance.GetLanguageIndex();



    public void CardOnEnter(Card card)
    {
        SwitchPopup(true, false, false, false, false);
        Title.text = card.CardNames[localizationInt];
        // The first rarity entry whose name matches sets the title color; with no match, the color
        // OnExit last reset to stays.
        for (int i = 0; i < RareColors.Length; i++)
        {
            if (card.Card_rare.ToString() == RareColors[i].name)
            {
                Title.color = RareColors[i].Color;
                break;
            }
        }
        Type.text = getLocalizedWord("Consumables: Card");
        Description.text = card.CardDescriptions[localizationInt];

    }

    public void DiceOnEnter(Temporary_dice dice)
    {
        // Dice show only a title and a type, so every optional row is hidden.
        DisablePopup();
        Title.text = dice.Dice.DiceName;
        Type.text = getLocalizedWord("Consumables: TemporaryDice");
    }

    private void SkillBasicInformation(Skill skill)
    {
        // Shows all five rows first, and later steps hide the ones a given skill type does not
        // use.
        EnablePopup();
        Title.text = skill.SkillNames[localizationInt];
        for (int i = 0; i < RareColors.Length; i++)
        {
            if (skill.Skill_rare.ToString() == RareColors[i].name)
            {
                Title.color = RareColors[i].Color;
                break;
            }
        }
        // Passive skills have no charges, so their charge row is hidden.
        if (skill is not Skill_Passive)
            Subtype.text = string.Format("{0}: {1}", getLocalizedWord("Skill: NumberOfCharges"), skill.AmountOfCharges);
        else
        {
            Subtype.gameObject.SetActive(false);
        }
        Description.text = skill.SkillDescription[localizationInt];

        string type = "";
        // A skill type without a case leaves the parentheses in the type line empty.
        switch (skill.Skill_type)
        {
            case Skill_types.SkillDamage:
                type = getLocalizedWord("Skill: DamageSkill");
                break;
            case Skill_types.SkillMultipleDamage:
                type = getLocalizedWord("Skill: MultipleDamageSkill");
                break;
            case Skill_types.SkillPassive:
                type = getLocalizedWord("Skill: PassiveSkill");
                break;
            case Skill_types.SkillHealing:
                type = getLocalizedWord("Skill: HealingSkill");
                break;
        }
        Type.text = getLocalizedWord("Figure: Skill") + " (" + type + ")";
    }
    private void SkillAdvancedInformation(Skill_types skillType, float skillDamage, float skillWeaponDamage,
        int multipleSkill, float skillHealing, float skillHealPercent)
    {
        float weaponDamage;
        float maximumHP;

        // During a fight, the live fight figure's damage and max HP are used; otherwise the
        // figure's main stats are used.
        if (FightMainInformation.IsFight && FightMainInformation.CurrentFightSystem != null)
        {
            weaponDamage = FightMainInformation.CurrentFightSystem.Figure_Fight.Damage;
            maximumHP = FightMainInformation.CurrentFightSystem.Figure_Fight.MaxHP;

        }
        else
        {
            weaponDamage = figure.FigureMainStats.WeaponDamage;
            maximumHP = figure.FigureMainStats.HP;
        }

        if (skillType == Skill_types.SkillHealing)
        {
            // The result is a percent of max HP plus a flat amount: max HP 200, 10 percent and
            // flat 5 give 200/100*10+5 = 25 points.
            var heal = maximumHP / 100 * skillHealPercent + skillHealing;
            Basic_Information.text = string.Format("{0} {1} {2}", getLocalizedWord("HealingSkill: SkillInfo"),
                Mathf.RoundToInt(heal), getLocalizedWord("Main: Points"));
        }
        else if (skillType == Skill_types.SkillDamage || skillType == Skill_types.SkillMultipleDamage)
        {
            // The result is a percent of weapon damage plus a flat amount: weapon damage 40, 150
            // percent and flat 10 give 40/100*150+10 = 70 points.
            var damage = weaponDamage / 100 * skillWeaponDamage + skillDamage;
            Basic_Information.text = string.Format("{0} {1} {2}", getLocalizedWord("DamageSkill: SkillInfo"),
                Mathf.RoundToInt(damage), getLocalizedWord("Main: Points"));

            if (skillType == Skill_types.SkillMultipleDamage)
            {
                Additional_Information.text = string.Format("{0} {1}", getLocalizedWord("DamageSkill: MultipleSkillInfo"), multipleSkill);
                // Returning here keeps the additional row visible to show the target count, and
                // the extra row stays as EnablePopup left it.
                return;
            }
        }

        // Reached by single-target damage, healing and passive skills, which use neither the
        // additional row nor the extra row.
        Additional_Information.gameObject.SetActive(false);
        Extra_Information.gameObject.SetActive(false);
    }

    /// <summary>
    /// Takes the numbers from the Skill_Selected instance rather than from the Skill itself.
    /// </summary>
    public void SkillOnEnter(Skill_Selected skill)
    {
        SkillBasicInformation(skill.CurrentSkill);
        SkillAdvancedInformation(skill.CurrentSkill.Skill_type, skill.Skill_damage, skill.Skill_WeaponDamage, skill.Multiple_skill, skill.Skill_healing, skill.Skill_heal_percent);
    }

    /// <summary>
    /// Reads the numbers from the concrete skill subclass; any field a subclass lacks stays zero,
    /// so it adds nothing to the formulas.
    /// </summary>
    public void SkillOnEnter(Skill skill)
    {
        SkillBasicInformation(skill);

        float skillHealing = 0;
        float skillHealPercent = 0;

        float skillDamage = 0;
        float skillWeaponDamage = 0;

        int multipleSkill = 0;

        if (skill is Skill_Healing skillHeal)
        {
            skillHealing = skillHeal.Skill_healing;
            skillHealPercent = skillHeal.Skill_heal_percent;
        }
        else if (skill is Skill_Damage skillDam)
        {
            skillDamage = skillDam.Skill_damage;
            skillWeaponDamage = skillDam.Skill_WeaponDamage;

            // Only skills that match Skill_Damage reach this check for a target count.
            if (skillDam is Skill_MultipleDamage skillMultiple)
            {
                multipleSkill = skillMultiple.Multiple_target;
            }
        }
        SkillAdvancedInformation(skill.Skill_type, skillDamage, skillWeaponDamage, multipleSkill, skillHealing, skillHealPercent);
    }

    public void EffectOnEnter(Effect_icon effect)
    {
        // Effects show the description, subtype and basic rows, while the additional and extra
        // rows stay hidden.
        SwitchPopup(true, true, true, false, false);
        string type = getLocalizedWord("Effect: Debuff");
        if (effect.EffectType == EffectType.Buff)
            type = getLocalizedWord("Effect: Buff");
        Type.text = getLocalizedWord("Effect: Effect") + " (" + type + ")";

        string title;
        // Stackable effects show their level after the name, for example "Name (3)".
        if (effect.IsStackable)
            title = string.Format("{0} ({1})", effect.Effect_name, effect.Stackablelevel);
        else
            title = effect.Effect_name;
        Title.text = title;

        // A null description becomes an empty string.
        Description.text = effect.Effect_description ?? "";

        // The value row appears only when there is both a value name and a nonzero value.
        if (effect.ValueName != "" && effect.Value != 0)
        {
            Subtype.text = string.Format("{0}: {1} {2}", effect.ValueName, effect.Value, getLocalizedWord("Main: Points"));
        }
        else
        {
            Subtype.gameObject.SetActive(false);
        }

        // Round counts of 1000 or more are shown as an infinite effect instead of a number.
        if (effect.Effect_round >= 1000)
            Basic_Information.text = getLocalizedWord("Effect: Infinite effect");
        else
        {
            string EffectEnd = "";
            // Russian needs three plural forms. Counts ending in 1 take the singular and counts
            // ending in 2 to 4 take the second form. When the last two digits are 11 to 20, the
            // third form overrides both. So 21 gives the singular, 23 gives the second form and 12
            // gives the third.
            if (LocalizationSystem.Instance.SelectedLanguage == Language.Русский)
            {
                EffectEnd = "раундов";
                if (effect.Effect_round % 10 == 1) EffectEnd = "раунд";
                if (effect.Effect_round % 10 >= 2 && effect.Effect_round % 10 <= 4) EffectEnd = "раунда";
                if (effect.Effect_round % 100 >= 11 & effect.Effect_round % 100 <= 20) EffectEnd = "раундов";
            }
            else if (LocalizationSystem.Instance.SelectedLanguage == Language.English)
            {
                // English uses the singular only for exactly 1 round; any other language leaves
                // the word empty.
                if (effect.Effect_round == 1) EffectEnd = "round";
                else EffectEnd = "rounds";
            }
            Basic_Information.text = string.Format("{0}: {1} {2}", getLocalizedWord("Effect: EndOfTheEffect"),
                effect.Effect_round, EffectEnd);
        }
    }

    public void ImpactOnEnter(Impact_icon impact)
    {
        SwitchPopup(true, false, false, false, false);
        Title.text = impact.ImpactName;
        Type.text = getLocalizedWord("Impact: Impact");
        Description.text = impact.ImpactDescription;
    }

    public void EnablePopup() => SwitchPopup(true, true, true, true, true);
    public void DisablePopup() => SwitchPopup(false, false, false, false, false);
    /// <summary>
    /// True means the object is shown.
    /// </summary>
    private void SwitchPopup(bool showDescription, bool showSubtype, bool showBasicInformation, bool showAdditionalInformation, bool showExtraInformation)
    {
        Description.gameObject.SetActive(showDescription);
        Subtype.gameObject.SetActive(showSubtype);
        Basic_Information.gameObject.SetActive(showBasicInformation);
        Additional_Information.gameObject.SetActive(showAdditionalInformation);
        Extra_Information.gameObject.SetActive(showExtraInformation);
    }

    public void OnExit()
    {
        Title.text = "";
        // Resets the title to the first rarity color, so a later card or skill without a matching
        // rarity does not inherit the last one.
        Title.color = RareColors[0].Color;
        Type.text = "";
        Description.text = "";
        Subtype.text = "";
        Basic_Information.text = "";
        Additional_Information.text = "";
        Extra_Information.text = "";
        DisablePopup();
    }

    public void AddImpactPopup(GameObject impactGameObject, Impact_icon impact) => AddPopup(impactGameObject, (BaseEventData eventData) => ImpactOnEnter(impact));
    public void AddCardPopup(GameObject cardGameObject, Card card) => AddPopup(cardGameObject, (BaseEventData eventData) => CardOnEnter(card));
    public void AddDicePopup(GameObject diceGameObject, Temporary_dice dice) => AddPopup(diceGameObject, (BaseEventData eventData) => DiceOnEnter(dice));
    public void AddSkillPopup(GameObject skillGameObject, Skill skill) => AddPopup(skillGameObject, (BaseEventData eventData) => SkillOnEnter(skill));
    /// <summary>
    /// Adds an EventTrigger if the object has none. It then appends a pointer-enter entry for the
    /// given callback and a pointer-exit entry that calls OnExit. Calling it again for the same
    /// object appends another pair, so both callbacks then run twice.
    /// </summary>
    private void AddPopup(GameObject popupToGameObject, UnityEngine.Events.UnityAction<BaseEventData> popup)
    {
        if (popupToGameObject.GetComponent<EventTrigger>() == null)
            popupToGameObject.AddComponent<EventTrigger>();
        EventTrigger eventTrigger = popupToGameObject.GetComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry() { eventID = EventTriggerType.PointerEnter };
        entry.callback.AddListener(popup);
        eventTrigger.triggers.Add(entry);

        EventTrigger.Entry exit = new EventTrigger.Entry() { eventID = EventTriggerType.PointerExit };
        exit.callback.AddListener((eventdata => OnExit()));
        eventTrigger.triggers.Add(exit);
    }
}
