/*
 * Owns the player's skill buttons across a run. At the start of a fresh run it fills them from the
 * figure class's skills, or with a default. A purchase arms buttons as replacement targets. It
 * restores charges each turn. On replacement it unhooks passive listeners and refreshes the chosen
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skills_system : MonoBehaviour
{
  public Skill_Selected[] SkillButtons;

  public Skill DefaultSkill;

  private void Awake()
  {
    // Only the first Skills_system registers itself, and later ones leave the link unchanged.
    if (!ConsumablesLinks.Instance.Skills)
    {
      ConsumablesLinks.Instance.Skills = this;
    }
  }

  void Start()
  {
    Run_settings.Figure_run_setting PlayerFigure = Current_run_settings.Instance.Run_Settings.Figure_CurrentRun_setting;
    // When a run is already in progress, the buttons keep their current skills.
    if (Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing == false)
    {
      // A non-empty class skill array needs at least as many entries as there are buttons, because
      // button i takes skill i.
      if (PlayerFigure.FigureClass.Skills.Length != 0)
      {
        for (int i = 0; i < SkillButtons.Length; i++)
        {
          SkillButtons[i].CurrentSkill = PlayerFigure.FigureClass.Skills[i];
          SkillButtons[i].UpdateSkill();
        }
      }
      else
      {
        for (int i = 0; i < SkillButtons.Length; i++)
        {
          SkillButtons[i].CurrentSkill = DefaultSkill;
          SkillButtons[i].UpdateSkill();
        }
      }
    }
  }

  /// <summary>
  /// ≈сли было куплено любое заклинание
  /// </summary>
  public void SkillBought(Skill _receivedSkill, GameObject _purchaseCard = null)
  {
    // A non-duplicable skill already on any button ends the purchase with no button armed.
    if (!_receivedSkill.CanBeDuplicated && CheckingForDuplication(_receivedSkill))
    {
      return;
    }

    // Buttons from index 1 onward are always offered as replacement targets. Slot 0 is handled
    // separately below.
    for (int i = 1; i < SkillButtons.Length; i++)
    {
      SkillButtons[i].SetColorOutlineSkill(new Color32(255, 0, 0, 255));

      Button SkillButtonSelected = SkillButtons[i].GetComponent<Button>();
      // Enabling the button lets passive-skill buttons, whose clicks are otherwise disabled, be
      // picked for replacement.
      SkillButtonSelected.enabled = true;
      // The copy is needed because the for-loop variable is shared across iterations. Capturing i
      // directly would give every listener SkillButtons.Length when clicked.
      int index = i;
      SkillButtonSelected.onClick.AddListener(() => SkillReplace(SkillButtons[index], _receivedSkill, _purchaseCard));
    }
    // Slot 0 accepts only a non-passive skill with exactly one charge.
    if ((_receivedSkill is Skill_Passive) == false && _receivedSkill.AmountOfCharges == 1)
    {
      SkillButtons[0].SetColorOutlineSkill(new Color32(255, 0, 0, 255));
      Button SkillButtonSelected = SkillButtons[0].GetComponent<Button>();
      SkillButtonSelected.onClick.AddListener(() => SkillReplace(SkillButtons[0], _receivedSkill, _purchaseCard));
    }
  }
  /// <summary>
  /// ¬осстанавливает зар€д на 1 скиле каждый ход
  /// </summary>
  public void SkillsRestoreCharge()
  {
    for (int i = 0; i < SkillButtons.Length; i++)
    {
      // Each uncharged button gets one RestoreCharge call per turn, and charged buttons are
      // skipped.
      if (!SkillButtons[i].SkillIsCharged)
        SkillButtons[i].ChargeSkill.RestoreCharge();
    }
  }

  /// <summary>
  /// ѕерезапись скила
  /// </summary>
  void SkillReplace(Skill_Selected skillReplaced, Skill _receivedSkill, GameObject _purchaseCard = null)

  {
    // A passive skill being replaced has its listener removed using the same key it was registered
    // with: its first skill name plus this button's instance ID.
    Skill_Passive DeCheakSkill = skillReplaced.CurrentSkill as Skill_Passive;
    if (DeCheakSkill != null)
    {
      if (DeCheakSkill.BattleStateActivate != BattleState.NONE)
        FightMainInformation.Instance.RemoveListenerToBattleState((DeCheakSkill.SkillNames[0] + skillReplaced.GetInstanceID().ToString()), DeCheakSkill.BattleStateActivate, DeCheakSkill.PassiveSkillEffect.PassiveEffect);
      else
        FightMainInformation.Instance.RemoveListenerToEntityTakeDamage((DeCheakSkill.SkillNames[0] + skillReplaced.GetInstanceID().ToString()), DeCheakSkill.EntityTakeDamageActivate, DeCheakSkill.PassiveSkillEffect.PassiveEffect);
    }

    // All buttons lose the listeners armed by the purchase. Passive buttons are disabled again
    // because the purchase step enabled them.
    for (int i = 0; i < SkillButtons.Length; i++)
    {
      SkillButtons[i].GetComponent<Button>().onClick.RemoveAllListeners();
      if (SkillButtons[i].CurrentSkill is Skill_Passive) SkillButtons[i].GetComponent<Button>().enabled = false;
      SkillButtons[i].ResetColorOutlineSkill();
    }
    // The skill is set before SkillIsChanged fires. Its listeners, UpdateSkill and
    // SpawnChargesBar, then read the new skill to refresh the sprite, stats and charges bar, and
    // to register a new passive.
    skillReplaced.CurrentSkill = _receivedSkill;
    skillReplaced.ChargeSkill.RestoreCharge();
    skillReplaced.SkillIsChanged.Invoke();
    // The shop card is destroyed only after the swap, and only when one was passed in.
    if (_purchaseCard) Destroy(_purchaseCard);
  }

  public bool CheckingForDuplication(Skill _receivedSkill)
  {
    var skillDuplication = false;

    for (int i = 0; i < SkillButtons.Length; i++)
    {
      // Buttons are compared by Skill asset reference. The loop does not stop early, and the
      // result is true if any button matches.
      if (SkillButtons[i].CurrentSkill == _receivedSkill) skillDuplication = true;
    }

    return skillDuplication;
  }
}
