/*
 * Card that replaces a skill: either the default skill, which keeps the card, or the skill on a
 * chosen button, which deletes the card. It does nothing during the figure's turn.
 */
using UnityEngine;

public class SkillChange_card : Card
{
    [SerializeField]
    private int ChangeableSlot;
    [SerializeField]
    private bool IsDefaultSlot;
    [SerializeField]
    private Skill Skill;

    protected Skills_system _skills_Object;

    private void Start()
    {
        base.Start();
        // The sound plays when the card is created, not when it is used.
        CardSoundEffect();
        _skills_Object = FindObjectOfType<Skills_system>();
    }
    public override void CardEffect()
    {
        SkillChange();
    }
    private void SkillChange()
    {
        if (FightMainInformation.Instance.CurrentBattleState == BattleState.FIGURETURN) return;

        if (IsDefaultSlot) 
        {
            _skills_Object.DefaultSkill = Skill;
            // Button 0 is notified for a default-skill change, and the card is not deleted on this
            // path.
            _skills_Object.SkillButtons[WinOrDefeat.InitialValue].SkillIsChanged.Invoke();
        }
        else
        {
            // ChangeableSlot must be a valid index into SkillButtons.
            _skills_Object.SkillButtons[ChangeableSlot].CurrentSkill = Skill;
            _skills_Object.SkillButtons[ChangeableSlot].SkillIsChanged.Invoke();
            CardDelete(this);
        }
    }
}
