/// <summary>
/// Enemy role: Attacking, Protective or Support, with Attacking as value 0 and the default.
/// </summary>
public enum EnemyType
{
    Attacking,
    Protective,
    Support
}
