/*
 * On start, registers an information popup that describes this object's skill.
 */
using UnityEngine;

public class ConsumableCard_skill : ConsumableCard
{
    public Skill Skill;

    public void Start() => PopupSingleton.Instance.InformationPopup.AddSkillPopup(gameObject, Skill);
}
