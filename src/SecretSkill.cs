/*
 * Sells the current secret tile's mystical skill: on start it reads the skill from that tile's
 * SecretFieldPlace, then sets the image and the popup, and the buy action passes the skill to the
 * skills shop.
 */
using UnityEngine;
using UnityEngine.UI;

public class SecretSkill : MonoBehaviour
{
    [SerializeField] private Image SkillImage;

    [SerializeField] private Skill MysticalSkill;

    private void Start()
    {
        SetMysticalSkillObject();
    }

    private void SetMysticalSkillObject()
    {
        MysticalSkill = MainInformation.Instance.CurrentField.GetComponent<SecretFieldPlace>().MysticalSkill;
        SkillImage.sprite = MysticalSkill.Skill_sprite;

        PopupSingleton.Instance.InformationPopup.AddSkillPopup(gameObject,MysticalSkill);
    }

    public void MysticalSkillsReplace() => ConsumablesLinks.Instance.Skills.SkillBought(MysticalSkill, gameObject);
}
