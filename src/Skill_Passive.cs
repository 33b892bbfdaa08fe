using UnityEngine;

[CreateAssetMenu(fileName = "new Skill", menuName = "Creatures/Hero/Skill/Passive")]
public class Skill_Passive : Skill
{
  [Header("Passive skill")]
  /// <summary>
  /// Когда сработает пассивный скилл. Если не нужно, то выбрать None
  /// </summary>
  public BattleState BattleStateActivate;
  /// <summary>
  /// Когда сработает пассивный скилл, только при повреждении
  /// </summary>
  public EntityType EntityTakeDamageActivate;
  public PassiveSkill PassiveSkillEffect;
}
