/// <summary>
/// IDs of the effects in the effects database that impacts apply by name.
/// </summary>
public static class EntityEffects
{
    public const int Bleeding = 1;
    public const int ShieldWall = 9;
}
