/*
 * Wires the skill buttons into the current fight and unwires them afterward. Setup gives each
 * non-passive button a click listener that activates it and registers it as active. Clear strips
 * every click listener and resets the selection flag and outline colour.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;

public class SkillsFightSetup : MonoBehaviour
{
  [SerializeField] private Skills_system _skills_Object;
  private Fight_system fight_System => FightMainInformation.Instance.CurrentFightSystem;

  public void SkillsStartSetup()
  {
    // Nothing is wired when no fight system is current.
    if (fight_System)
    {
      foreach (Skill_Selected skill in _skills_Object.SkillButtons)
      {
        if (skill.CurrentSkill is Skill_Passive == false)
        {
          // AddComponent on the component is the Unity.VisualScripting extension, which is why
          // that namespace is imported.
          if (!skill.GetComponent<Button>()) skill.AddComponent<Button>();
          // The lambda reads the fight_System property when clicked, so it uses the fight current
          // at click time.
          skill.GetComponent<Button>().onClick.AddListener(() => fight_System.Skill_Activate(skill));
          fight_System.ActiveSkills.Add(skill);
        }
      }
    }
  }

  public void SkillsClear()
  {
    // Clear takes the buttons from FightMainInformation's skills system, not from _skills_Object.
    Skills_system skills_System = FightMainInformation.Instance.SkillsSystem;

    foreach (Skill_Selected skill in skills_System.SkillButtons)
    {
      skill.IsSelected = false;
      // RemoveAllListeners also drops any other click listeners on the button, not only those
      // added by setup.
      skill.GetComponent<Button>().onClick.RemoveAllListeners();
      skill.ResetColorOutlineSkill();
    }
  }

  /// <summary>
  /// ¬ертуально нажать на кнопку скила, по ключевому слову из редакторской
  /// </summary>
  /// <param name="CurrentSkill"></param>
  public void SkillActivateByKeyWord(Skill_Selected CurrentSkill)
  {
    // Passive skills are ignored here, matching setup, which gives them no click listener.
    if (CurrentSkill.CurrentSkill is Skill_Passive == false)
    {
      fight_System.Skill_Activate(CurrentSkill);
    }
  }
}
