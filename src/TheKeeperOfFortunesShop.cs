/*
 * Builds the skill upgrade desks at start. For each skill button it instantiates the damage,
 * healing or empty desk prefab under the matching place and gives the desk the skill and a link
 * back to this shop. The desks share UpgradeCount through that link; each upgrade raises it, and
 * once it reaches 2, further upgrades are refused.
 */
using UnityEngine;

/// <summary>Хранитель фортуны. Позволяет улучшать способности героя</summary>
public class TheKeeperOfFortunesShop : MonoBehaviour
{
    /// <summary>
    /// Indexed in step with the skill buttons, so there must be at least as many places as buttons.
    /// </summary>
    [SerializeField]
    private GameObject[] WoodenDeskPlaces;

    [Space(20)]
    [SerializeField]
    private GameObject WoodenDeskEmpty; // Если навыка не будет
    [SerializeField]
    private GameObject WoodenDeskDamage; // Улучшения урона
    [SerializeField]
    private GameObject WoodenDeskHealing; // Улучшения лечения
    [SerializeField]
    private GameObject WoodenDeskDisplay;//Отображение улучшения
    public GameObject woodenDeskDisplay => WoodenDeskDisplay;

    public int UpgradeCount = 0;

    private void Start() => SpawnWoodenDesks();

    /// <summary>Создаёт механизмы улучшения способностей</summary>
    private void SpawnWoodenDesks()
    {
        Skills_system skillsSystem = MainInformation.Instance.SkillsSystem;
        for (int i=0; i < skillsSystem.SkillButtons.Length; i++)
        {
            // The damage type is checked first; a skill that is neither damage nor healing gets
            // the empty desk.
            if (skillsSystem.SkillButtons[i].CurrentSkill is Skill_Damage) SpawnWoodenDesk(WoodenDeskDamage, i, skillsSystem.SkillButtons[i]);
            else if (skillsSystem.SkillButtons[i].CurrentSkill is Skill_Healing) SpawnWoodenDesk(WoodenDeskHealing, i, skillsSystem.SkillButtons[i]);
            else SpawnWoodenDesk(WoodenDeskEmpty, i, skillsSystem.SkillButtons[i]);//Место на случай ошибок
        }
    }

    /// <summary>Создаёт соответствующие механизмы</summary>
    /// <param name="woodenDesk">Префаб механизма</param>
    /// <param name="index">Номер</param>
    /// <param name="skillSelected">Выбранный навык</param>
    private void SpawnWoodenDesk(GameObject woodenDesk, int index, Skill_Selected skillSelected)
    {
        WoodenDesk_TheKeeperOfFortunesShop woodenDeskTKOFS = Instantiate(woodenDesk, WoodenDeskPlaces[index].transform).GetComponent<WoodenDesk_TheKeeperOfFortunesShop>();
        woodenDeskTKOFS.SelectedSkill = skillSelected;
        woodenDeskTKOFS.TheKeeperOfFortunesShop = this;
    }
}
