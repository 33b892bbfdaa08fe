using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "PulseCharge", menuName = "Other/Impacts/Mercenary/PulseCharge")]
public class PulseCharge : ImpactOfMercenary
{
    public override void DefaultImpactActivate(Fight_system fightSystem)
    {
        // Collects only the uncharged skill buttons so one of them can be charged at random.
        List<Skill_Selected> skillButton_chargeAblable = new List<Skill_Selected>();//Список для скилловых кнопок у которых skillIsCharged равно false
        // Looked up in the scene on every activation; a null result would fail at the loop.
        Skills_system skills_System = Object.FindObjectOfType<Skills_system>();
        for (int i_sk = 0; i_sk < skills_System.SkillButtons.Length; i_sk++)
        {
            if (!skills_System.SkillButtons[i_sk].SkillIsCharged) //Проверка заряжен ли у кнопки(Навыка) у фигуры или нет. Если НЕ заряжен(true), то:
                skillButton_chargeAblable.Add(skills_System.SkillButtons[i_sk]); //Добавим в список эту кнопку для возможности дальнейшей рандомной зарядки
        }
        //когда список наполнится:
        if (skillButton_chargeAblable.Count == 0) //Если список кнопок при заряжании кнопок оказался пуст, то просто выйдем из метода. Потому что если у фигуры все кнопки заряжены, то выходит что наемник должен атаковать, а не заряжать кнопки)
            return; //Атакуем
        int randomSkillButton = Random.Range(0, skillButton_chargeAblable.Count);  //Рандомная скилловая кнопка со списка для зарядки
        skillButton_chargeAblable[randomSkillButton].ChargeSkill.UpdateReadyCharges(); //Заряжаем кнопку
        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
    }

    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) => 0;
}
