/*
 * Holds the shared fight state as a scene singleton. Setting CurrentBattleState fires the matching
 * UnityEvent and opens or closes the link to the active Fight_system. Other code subscribes to
 * battle states and take-damage events through the Add/Remove listener methods, which also record
 * each subscriber by name. The SkillIsSelect and CardIsSelect setters let a skill or card be
 * selected only during FIGURETURN, and selecting one drops the other. RestartBattle clears the
 * flags and selections and sets the state back to NONE, which ends the fight.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;


public class FightMainInformation : MonoBehaviour
{
    /// <summary>
    /// Its CircleEvent serves both the NEWCIRCLE state and listeners added for that state. It is
    /// assigned in the Inspector and used without a null check.
    /// </summary>
    [SerializeField] private Circle_system CircleSystem;
    public Skills_system SkillsSystem;
    public SkillsFightSetup SkillsFightSetup;

    /// <summary>
    /// True from a START that finds a Fight_system until the state becomes NONE or FIGHTWON.
    /// </summary>
    [Space]
    public bool IsFight;

    [Space(10)]
    private BattleState _currentBattleState;

    /// <summary>
    /// Each state event below fires from the CurrentBattleState setter for its state and gets its
    /// listeners through AddListenerToBattleState.
    /// </summary>
    [HideInInspector] public UnityEvent FigureTurnEvent;
    [HideInInspector] public UnityEvent FigureAttackEvent;
    [HideInInspector] public UnityEvent MercenaryTurnEvent;
    [HideInInspector] public UnityEvent EnemiesTurnEvent;
    [HideInInspector] public UnityEvent FightStartEvent;
    [HideInInspector] public UnityEvent NextRoundEvent;
    [HideInInspector] public UnityEvent FightWinEvent;
    [HideInInspector] public UnityEvent FigureDeath;

    /// <summary>
    /// One take-damage event per EntityType, filled by AddListenerToEntityTakeDamage; this class
    /// never invokes them.
    /// </summary>
    [HideInInspector] public UnityEvent MercenaryTakeDamage;
    [HideInInspector] public UnityEvent EnemyTakeDamage;
    [HideInInspector] public UnityEvent BossTakeDamage;
    [HideInInspector] public UnityEvent FigureTakeDamage;

    /// <summary>
    /// RestartBattle resets these three flags to false.
    /// </summary>
    [Space(10)]
    public bool AttackIsComplete;
    public bool FigureAttackIsActive;
    public bool AutoBattleIsActive;

    private Skill_Selected _selectedSkill;

    private bool _skillSelected;

    private Card _selectedCard;

    private bool _cardSelected;

    private static FightMainInformation _instance;

    /// <summary>
    /// The global:: prefix is needed because this property has the same name as its type, so a
    /// plain MainInformation here would mean the property itself.
    /// </summary>
    public MainInformation MainInformation { get => global::MainInformation.Instance; }

    /// <summary>
    /// The setter stores the new state before reacting, so listeners that read CurrentBattleState
    /// see the new value. A value with no case below is only stored.
    /// </summary>
    public BattleState CurrentBattleState
    {
        get => _currentBattleState;
        set
        {
            _currentBattleState = value;
            switch (_currentBattleState)
            {
                case BattleState.NONE: // none state is fight finish
                    IsFight = false;
                    CurrentFightSystem = null;
                    break;
                case BattleState.START:
                    // FindObjectOfType returns the first active Fight_system in the loaded scenes.
                    // If there is none, IsFight keeps its old value and FightStartEvent does not
                    // fire.
                    CurrentFightSystem = FindObjectOfType<Fight_system>();
                    if (!CurrentFightSystem)
                    {
                        Debug.LogWarning("Warning! FightSystem not found");
                    }
                    else
                    {
                        IsFight = true;
                        FightStartEvent.Invoke();
                    }
                    break;
                case BattleState.NEXTROUND:
                    NextRoundEvent.Invoke();
                    break;
                case BattleState.FIGHTWON:
                    // The win event fires before CurrentFightSystem is cleared, so its listeners
                    // can still reach the finished fight.
                    FightWinEvent.Invoke();
                    IsFight = false;
                    CurrentFightSystem = null;
                    break;
                case BattleState.FIGURETURN:
                    FigureTurnEvent.Invoke();
                    break;
                case BattleState.FIGUREATTACK:
                    FigureAttackEvent.Invoke();
                    break;
                case BattleState.MERCENARYTURN:
                    MercenaryTurnEvent.Invoke();
                    break;
                case BattleState.ENEMYTURN:
                    EnemiesTurnEvent.Invoke();
                    break;
                case BattleState.NEWCIRCLE:
                    CircleSystem.CircleEvent.Invoke();
                    break;
                case BattleState.FIGUREDEATH:
                    FigureDeath.Invoke();
                    break;
            }
        }
    }

    /// <summary>
    /// Set only by the state setter: found on START, and null after NONE or FIGHTWON.
    /// </summary>
    public Fight_system CurrentFightSystem { get; private set; }

    /// <summary>
    /// Assigning a non-null skill also sets SkillIsSelect to true. Outside FIGURETURN that clears
    /// the selection again, so in ENEMYTURN assigning skill s resets s's outline and leaves
    /// SelectedSkill null. Assigning null only stores it.
    /// </summary>
    public Skill_Selected SelectedSkill
    {
        get => _selectedSkill;
        set
        {
            _selectedSkill = value;
            if (value)
                SkillIsSelect = true;
        }
    }

    /// <summary>
    /// Same pattern as SelectedSkill: a non-null card sets CardIsSelect to true, and the card stays
    /// selected only during FIGURETURN.
    /// </summary>
    public Card SelectedCard
    {
        get => _selectedCard;
        set
        {
            _selectedCard = value;
            if (value)
                CardIsSelect = true;
        }
    }

    /// <summary>
    /// Setting false, or setting anything outside FIGURETURN, resets the selected skill's outline
    /// and nulls the skill both here and on the fight system. Setting true during FIGURETURN first
    /// drops a held card through CardDisable, so choosing a skill drops a chosen card.
    /// </summary>
    public bool SkillIsSelect
    {
        get => _skillSelected;
        set
        {
            if (CurrentBattleState != BattleState.FIGURETURN || !value)
            {
                _skillSelected = false;
                if (SelectedSkill)
                {
                    SelectedSkill.ResetColorOutlineSkill();
                    // Assigning null skips the SelectedSkill setter's call back into
                    // SkillIsSelect, so this does not recurse.
                    SelectedSkill = null;
                }
                if (CurrentFightSystem)
                {
                    CurrentFightSystem.SelectedSkill = null;
                }
            }
            else
            {
                if(CardIsSelect && SelectedCard != null)
                    CardDisable();
                
                _skillSelected = value;
            }
        }
    }

    /// <summary>
    /// Mirrors SkillIsSelect for cards. Setting false, or setting anything outside FIGURETURN,
    /// removes the card outline and unpresses the card. Setting true during FIGURETURN first drops
    /// a held skill through SkillDisable.
    /// </summary>
    public bool CardIsSelect
    {
        get => _cardSelected;
        set
        {
            if (CurrentBattleState != BattleState.FIGURETURN || !value)
            {
                _cardSelected = false;
                if (SelectedCard)
                {
                    SelectedCard.CardDestroyOutline();
                    SelectedCard.IsPressed = false;
                    SelectedCard = null;
                }
                if (CurrentFightSystem)
                {
                    CurrentFightSystem.SelectedSkill = null;
                }
            }
            else
            {
                if (SkillIsSelect && SelectedSkill != null)
                    SkillDisable();

                _cardSelected = value;
            }
        }
    }

    public static FightMainInformation Instance => _instance;

    /// <summary>
    /// Keeps the first instance. A later one destroys only its own component, not its GameObject,
    /// so Instance still points at the first.
    /// </summary>
    private void Awake()
    {
        // make singleton
        if (_instance != null && _instance != this)
        {
            Destroy(this);
        }
        else
        {
            _instance = this;
        }
    }

    /// <summary>
    /// Needs a selected skill and an active fight system, because both are used without a null
    /// check. It writes the backing field directly, so the SkillIsSelect setter and its state
    /// checks are skipped.
    /// </summary>
    public void SkillDisable()
    {
        SelectedSkill.ResetColorOutlineSkill();
        CurrentFightSystem.SelectedSkill = null;
        _skillSelected = false; SelectedSkill = null;
    }

    /// <summary>
    /// Needs a selected card. Like SkillDisable, it writes the backing field directly, and setting
    /// SelectedCard to null then only stores the null.
    /// </summary>
    public void CardDisable()
    {
        SelectedCard.CardDestroyOutline();
        SelectedCard.IsPressed = false;
        _cardSelected = false; SelectedCard = null;
    }

    /// <summary>
    /// These maps are keyed by listener name; copies of one card share a name, so an add under a
    /// name already there overwrites it.
    /// </summary>
    public Dictionary<string, BattleState> ListOfActiveListenersBattleState = new();
    public Dictionary<string, EntityType> ListOfActiveListenersEntityTakeDamage = new();
    /// <summary>
    /// Clears the selections before setting NONE, because the setters null the fight system's
    /// selected skill only while CurrentFightSystem is still set, and NONE clears it.
    /// </summary>
    public void RestartBattle()
    {
        SkillIsSelect = false;
        AttackIsComplete = false;
        FigureAttackIsActive = false;
        AutoBattleIsActive = false;
        CardIsSelect = false;
        MainInformation.IsSpecialField = false;
        CurrentBattleState = BattleState.NONE;
    }


    /// <summary>
    /// Subscribes the action to the given state's event and records the name with that state. A
    /// state with no event, such as NONE, runs the action once right away, logs a warning and is
    /// still recorded.
    /// </summary>
    public void AddListenerToBattleState(string name, BattleState battleState, UnityAction unityAction)
    {
        switch (battleState)
        {
            case BattleState.START:
                FightStartEvent.AddListener(unityAction);
                break;
            case BattleState.FIGURETURN:
                FigureTurnEvent.AddListener(unityAction);
                break;
            case BattleState.FIGUREATTACK:
                FigureAttackEvent.AddListener(unityAction);
                break;
            case BattleState.ENEMYTURN:
                EnemiesTurnEvent.AddListener(unityAction);
                break;
            case BattleState.MERCENARYTURN:
                MercenaryTurnEvent.AddListener(unityAction);
                break;
            case BattleState.NEXTROUND:
                NextRoundEvent.AddListener(unityAction);
                break;
            case BattleState.FIGHTWON:
                FightWinEvent.AddListener(unityAction);
                break;
            case BattleState.FIGUREDEATH:
                FigureDeath.AddListener(unityAction);
                break;
            case BattleState.NEWCIRCLE:
                CircleSystem.CircleEvent.AddListener(unityAction);
                break;
            default:
                unityAction.Invoke();
                Debug.LogWarning("Warning! Wrong battle state.");
                break;
        }
        ListOfActiveListenersBattleState[name] = battleState;
    }

    /// <summary>
    /// Same scheme for take-damage events keyed by EntityType. An unknown type runs the action once
    /// and logs a warning, and the name is recorded either way.
    /// </summary>
    public void AddListenerToEntityTakeDamage(string name, EntityType entityType, UnityAction unityAction)
    {
        switch(entityType)
        {
            case EntityType.Figure:
                FigureTakeDamage.AddListener(unityAction);
                break;
            case EntityType.Mercenary: 
                MercenaryTakeDamage.AddListener(unityAction);
                break;
            case EntityType.Enemy:
                EnemyTakeDamage.AddListener(unityAction);
                break;
            case EntityType.Boss:
                BossTakeDamage.AddListener(unityAction);
                break;
            default:
                unityAction.Invoke();
                Debug.LogWarning("Warning! Wrong entity type.");
                break;
        }
        ListOfActiveListenersEntityTakeDamage[name] = entityType;
    }

    /// <summary>
    /// Unsubscribes the action and removes the name's record, whatever state that record held. For
    /// a state with no event it only logs a warning.
    /// </summary>
    public void RemoveListenerToBattleState(string name, BattleState battleState, UnityAction unityAction)
    {
        switch (battleState)
        {
            case BattleState.START:
                FightStartEvent.RemoveListener(unityAction);
                break;
            case BattleState.FIGURETURN:
                FigureTurnEvent.RemoveListener(unityAction);
                break;
            case BattleState.FIGUREATTACK:
                FigureAttackEvent.RemoveListener(unityAction);
                break;
            case BattleState.ENEMYTURN:
                EnemiesTurnEvent.RemoveListener(unityAction);
                break;
            case BattleState.MERCENARYTURN:
                MercenaryTurnEvent.RemoveListener(unityAction);
                break;
            case BattleState.NEXTROUND:
                NextRoundEvent.RemoveListener(unityAction);
                break;
            case BattleState.FIGHTWON:
                FightWinEvent.RemoveListener(unityAction);
                break;
            case BattleState.FIGUREDEATH:
                FigureDeath.RemoveListener(unityAction);
                break;
            case BattleState.NEWCIRCLE:
                CircleSystem.CircleEvent.RemoveListener(unityAction);
                break;
            default:
                Debug.LogWarning("Warning! Wrong battle state.");
                break;
        }
        ListOfActiveListenersBattleState.Remove(name);
    }

    /// <summary>
    /// Unsubscribes from the given type's take-damage event and removes the name's record. An
    /// unknown type runs the action once and logs a warning.
    /// </summary>
    public void RemoveListenerToEntityTakeDamage(string name, EntityType entityType, UnityAction unityAction)
    {
        switch (entityType)
        {
            case EntityType.Figure:
                FigureTakeDamage.RemoveListener(unityAction);
                break;
            case EntityType.Mercenary:
                MercenaryTakeDamage.RemoveListener(unityAction);
                break;
            case EntityType.Enemy:
                EnemyTakeDamage.RemoveListener(unityAction);
                break;
            case EntityType.Boss:
                BossTakeDamage.RemoveListener(unityAction);
                break;
            default:
                unityAction.Invoke();
                Debug.LogWarning("Warning! Wrong entity type.");
                break;
        }
        ListOfActiveListenersEntityTakeDamage.Remove(name);
    }

    [Space(10)]
    public int IncreaseEnemyHP = 0;
    public int IncreaseEnemyDamage = 0;
    public int IncreaseEnemyDefence = 0;

    [Space(10)]
    public int IncreaseMercenaryHP = 0;
    public int IncreaseMercenaryDamage = 0;
    public int IncreaseMercenaryDefence = 0;
}
