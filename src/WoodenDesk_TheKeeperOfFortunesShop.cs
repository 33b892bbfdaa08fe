using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class WoodenDesk_TheKeeperOfFortunesShop : MonoBehaviour
{
    [SerializeField] private Image SkillSprite;
    [SerializeField] private Sprite CompleteUpgradeSprite;

    //Навык
    public Skill_Selected SelectedSkill;
    public TheKeeperOfFortunesShop TheKeeperOfFortunesShop;

    //Ссылка на отображение улучшения
    private GameObject createdWoodenDeskDisplay;

    /// <summary>
    /// Percent increases used by the Total methods: damage +16%, weapon damage +18%, healing +26%,
    /// heal percent +28%.
    /// </summary>
    private int IncreaseDamage = 16; //Увеличивает урон до
    private int IncreaseWeaponDamage = 18; 
    private int IncreaseHealing = 26; //Увеличивает лечения до
    private int IncreaseHealPercent = 28; //Увеличивает процент до

    private void Start()
    {
        SkillSprite.sprite = SelectedSkill.CurrentSkill.Skill_sprite;
    }

    /// <summary>Успешное улучшение</summary>
    /// <param name="upgradeButton"></param>
    private void UpgradeSuccess(Button upgradeButton){
        // The shop's shared count limits upgrades across all desks, not per desk.
        TheKeeperOfFortunesShop.UpgradeCount += 1;
        upgradeButton.GetComponent<Image>().sprite = CompleteUpgradeSprite;
        // Removes the hover triggers and the button itself so this upgrade cannot be clicked
        // again.
        Destroy(upgradeButton.GetComponent<EventTrigger>());
        Destroy(upgradeButton);

        // Clears the hover preview, since the exit event will no longer fire.
        if (createdWoodenDeskDisplay != null) WoodenButtonExit();
    }

    /// <summary>Вызывается если успешно улучшить артибуты навыка</summary>
    /// <param name="upgradeButton">Кнопка по которой улучшаем навык</param>
    public void UpgradeSkill(Button upgradeButton)
    {
        // The limit is checked before the switch, so a third click changes nothing.
        if (TheKeeperOfFortunesShop.UpgradeCount >= 2) return;
        // The action is chosen by the button's GameObject name, so renaming a button in the scene
        // breaks it silently.
        switch (upgradeButton.name)
        {
            case "UpgradeDamage": SelectedSkill.Skill_damage = TotalUpgradeDamage(); break;
            case "UpgradeWeaponDamage": SelectedSkill.Skill_WeaponDamage = TotalUpgradeWeaponDamage(); break;
            case "UpgradeHealing": SelectedSkill.Skill_healing = TotalUpgradeHealing(); break;
            case "UpgradeHealPercent": SelectedSkill.Skill_heal_percent = TotalUpgradeHealPercent(); break;
        }

        UpgradeSuccess(upgradeButton);
    }

    /// <summary>Рассчитывает сколько будет урона после улучшения</summary>
    /// <returns>Округлённое значение <b>int</b></returns>
    private int TotalUpgradeDamage()
    {
        // Example: damage 10 becomes 10 + 1.6 = 11.6, rounded to 12. A zero result becomes 1, so a
        // skill of 0 gets 1.
        int v = Mathf.RoundToInt(SelectedSkill.Skill_damage + SelectedSkill.Skill_damage / 100f * IncreaseDamage);
        return v == 0 ? 1 : v;
    }

    private int TotalUpgradeWeaponDamage()
    {
        int v = Mathf.RoundToInt(SelectedSkill.Skill_WeaponDamage + SelectedSkill.Skill_WeaponDamage / 100f * IncreaseWeaponDamage);
        return v == 0 ? 1 : v;
    }
    /// <summary>Рассчитывает сколько будет лечения после улучшения</summary>
    /// <returns>Округлённое значение <b>int</b></returns>
    private int TotalUpgradeHealing()
    {
        int v = Mathf.RoundToInt(SelectedSkill.Skill_healing + SelectedSkill.Skill_healing / 100f * IncreaseHealing);
        return v == 0 ? 1 : v;
    }
    /// <summary>Рассчитывает сколько будет процентов от лечения после улучшения</summary>
    /// <returns>Округлённое значение <b>int</b></returns>
    private int TotalUpgradeHealPercent()
    {
        int v = Mathf.RoundToInt(SelectedSkill.Skill_heal_percent + SelectedSkill.Skill_heal_percent / 100f * IncreaseHealPercent);
        return v == 0 ? 1 : v;
    }

    /// <summary>Вызывается при наведении курсора на кнопку</summary>
    /// <param name="upgradeButton">Кнопка с сылку на которое содержит функция</param>
    public void WoodenButtonEnter(Button upgradeButton)
    {
        // The preview shows the value before and after from the same Total methods the upgrade
        // uses.
        CreateWoodenDisplay(upgradeButton);

        switch (upgradeButton.name)
        {
            case "UpgradeDamage": EditWoodenDisplayText(SelectedSkill.Skill_damage, TotalUpgradeDamage()); break;
            case "UpgradeWeaponDamage": EditWoodenDisplayText(SelectedSkill.Skill_WeaponDamage, TotalUpgradeWeaponDamage()); break;
            case "UpgradeHealing": EditWoodenDisplayText(SelectedSkill.Skill_healing, TotalUpgradeHealing()); break;
            case "UpgradeHealPercent": EditWoodenDisplayText(SelectedSkill.Skill_heal_percent, TotalUpgradeHealPercent()); break;
        }
    }
    
    /// <summary>Вызывается когда курсор убран с улучшения</summary>
    public void WoodenButtonExit() => Destroy(createdWoodenDeskDisplay);

    /// <summary>Создаёт GameObject с отображением улучшения</summary>
    private void CreateWoodenDisplay(Button upgradeButton)
    {
        const float X_offset = 4;
        // Parented to the shop's first child, then moved 4 world units to the right of the button.
        GameObject CreatedWoodenDeskDisplay = Instantiate(TheKeeperOfFortunesShop.woodenDeskDisplay, TheKeeperOfFortunesShop.transform.GetChild(0));
        createdWoodenDeskDisplay = CreatedWoodenDeskDisplay;
        Vector3 transformPosition = upgradeButton.transform.position;
        transformPosition.x += X_offset;
        CreatedWoodenDeskDisplay.transform.position = transformPosition;
    }

    /// <summary>Изменяет текст отображения улучшения</summary>
    /// <param name="valueBefore">Число которое будет до улучшения</param>
    /// <param name="valueAfter">Число которое будет после улучшения</param>
    private void EditWoodenDisplayText(float valueBefore, int valueAfter)
    {
        TMP_Text woodenDeskDisplayText = createdWoodenDeskDisplay.GetComponentInChildren<TMP_Text>();
        woodenDeskDisplayText.text = string.Format("{0} > {1}", valueBefore, valueAfter);
    }
}
