/// <summary>
/// Enemy attack reach: Melee (0, the default) or Range (1).
/// </summary>
public enum EnemyAttackType
{
    Melee,
    Range
}
