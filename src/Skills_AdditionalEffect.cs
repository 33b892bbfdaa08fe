using UnityEngine;

/// <summary>
/// ѕолнимер дополнительного эффекта скилов
/// </summary>
public abstract class Skills_AdditionalEffect : ScriptableObject
{
  /// <summary>
  /// ≈сли сработал этот эффект, то он сработает до обработки атаки по врагу
  /// </summary>
  public bool ActivateBeforeTheAttack;

  /// <summary>
  /// ƒополнительный эффект
  /// </summary>
  public abstract void AdditionalEffect(Fight_system fight_System);

  /// <summary>
  /// —козырный повтор
  /// </summary>
  protected Skill_Selected CurrentSkill()
  {
    // Returns null when no skill is selected; callers that use the result directly need a selected
    // skill.
    if (FightMainInformation.Instance.SelectedSkill)
    {
      return FightMainInformation.Instance.SelectedSkill;
    }
    else
      return null;
  }

  /// <summary>
  /// ” цели 45% на попадание доп эффекта
  /// 45 из 100 нужно выкинуть в рандоме
  /// </summary>
  protected bool ChanceToActivateAdditionalEffect(int chanceToActivate)
  {
    // Int range 0..100 inclusive gives 101 outcomes; zero always fails, so a chance of 45 succeeds
    // on 45 of 101 rolls.
    int randomValue = Random.Range(0, 101);

    if (randomValue >= 1 && randomValue <= chanceToActivate) return true;
    else return false;
  }
}
