/// <summary>
/// Four skill kinds: single damage, multiple damage, healing and passive, with values 0 to 3.
/// </summary>
public enum Skill_types
{
    SkillDamage,
    SkillMultipleDamage,
    SkillHealing,
    SkillPassive
}
