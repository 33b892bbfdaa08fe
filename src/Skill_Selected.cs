using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Skill_Selected : MonoBehaviour
{
  #region Особеность игры, заклинания привязывают к кнопке, перекидывая левый спелл, на место правого
  [Space]
  public Skill CurrentSkill;
  #endregion

  #region Анимация способности
  public ChargeSkill ChargeSkill;
  #endregion

  [SerializeField]
  private Image OutlineImage;

  #region Характеристики заклинания, применяются для дальнейшей валидации с данными скрипта заклинаний
  [Header("Damage")]
  public float Skill_damage = 0;
  public float Skill_WeaponDamage = 0;
  public int Multiple_skill = 0;

  [Header("Healing")]
  public float Skill_healing = 0;

  public float Skill_heal_percent = 0;
  #endregion

  [Space]
  /// <summary>
  /// Кнопка активирована / нажата ??
  /// НЕ ИСПОЛЬЗУЕТСЯ
  /// </summary>
  public bool IsSelected;
  /// <summary>
  /// Заклинание перезаряжено? Можно нажимать.
  /// </summary>
  public bool SkillIsCharged;
  /// <summary>
  /// Если скилл заменили
  /// </summary>
  [Space]
  public UnityEvent SkillIsChanged;

  void Start()
  {
    //Обновляет себя, попутно, обновляя свою анимацию при относительном событии.
    if (SkillIsChanged != null)
    {
      SkillIsChanged.AddListener(UpdateSkill);
      SkillIsChanged.AddListener(ChargeSkill.SpawnChargesBar);
    }
  }

  /// <summary>
  /// Смена спрайта скила
  /// </summary>
  public void UpdateSpriteSkill() => GetComponent<Image>().sprite = CurrentSkill.Skill_sprite;

  /// <summary>
  /// Обновление скила для всех
  /// </summary>
  public void UpdateSkill() //При старте, востановление полного заряда
  {
    UpdateSkillInformation();
    ChargeSkill.SpawnChargesBar();
  }
  /// <summary>
  /// Обновление скила для всех (С указанием востановленных зарядов)
  /// </summary>
  public void UpdateSkill(int setReadyCharges) //При замене скила
  {
    UpdateSkillInformation();
    ChargeSkill.SpawnChargesBar(setReadyCharges);
  }

  /// <summary>
  /// Обновления информации скила.
  /// </summary>
  void UpdateSkillInformation() //При замене скила
  {
    //Смена скила
    UpdateSpriteSkill();

    // Passive skills register a listener keyed by their first name plus this button's instance id;
    // the skill replacement code removes it with the same key.
    Skill_Passive CurrentSkill_Passive = CurrentSkill as Skill_Passive;
    //Если этот скилл является пассивным
    if (CurrentSkill_Passive != null)
    {
      //Деактивируем клик для пассивного скила
      GetComponent<Button>().enabled = false;
      //Если вызов идёт по событию
      if (CurrentSkill_Passive.BattleStateActivate != BattleState.NONE)
        FightMainInformation.Instance.AddListenerToBattleState((CurrentSkill_Passive.SkillNames[0] + GetInstanceID().ToString()), CurrentSkill_Passive.BattleStateActivate, CurrentSkill_Passive.PassiveSkillEffect.PassiveEffect);
      else
        FightMainInformation.Instance.AddListenerToEntityTakeDamage((CurrentSkill_Passive.SkillNames[0] + GetInstanceID().ToString()), CurrentSkill_Passive.EntityTakeDamageActivate, CurrentSkill_Passive.PassiveSkillEffect.PassiveEffect);
    }
    //Не пассивные скилы
    else GetComponent<Button>().enabled = true;

    // Damage skills copy their damage values and clear the healing values; healing skills do the
    // reverse.
    Skill_Damage damageSkill = CurrentSkill as Skill_Damage;

    //А если это скилл урона
    if (damageSkill != null)
    {
      Skill_damage = damageSkill.Skill_damage;
      Skill_WeaponDamage = damageSkill.Skill_WeaponDamage;

      // Multiple-damage skills also copy their target count; for single-target damage skills the
      // previous target count is kept.
      Skill_MultipleDamage skill_MultipleDamage = CurrentSkill as Skill_MultipleDamage;
      //А если это скилл на множественный урон, то ещё и добавить колличество целей
      if (skill_MultipleDamage != null)
      {
        Multiple_skill = skill_MultipleDamage.Multiple_target;
      }
      //Очистка лечения
      Skill_healing = 0;
      Skill_heal_percent = 0;
    }
    else
    {
      // A skill that is neither damage nor healing leaves all stored values unchanged.
      Skill_Healing healingSkill = CurrentSkill as Skill_Healing;
      //А если это скилл лечения
      if (healingSkill != null)
      {
        Skill_healing = healingSkill.Skill_healing;
        Skill_heal_percent = healingSkill.Skill_heal_percent;

        //Очистка урона
        Skill_damage = 0;
        Skill_WeaponDamage = 0;
        Multiple_skill = 0;
      }
    }
  }

  /// <summary>
  /// Установка цвета заклинания, для выбора соперника
  /// </summary>
  public void SetColorOutlineSkill(Color32 color) => OutlineImage.color = color;
  /// <summary>
  /// Стандартный цвет заклинания, обводки
  /// </summary>
  public void ResetColorOutlineSkill() => OutlineImage.color = new Color32(255, 255, 255, 255);
}
