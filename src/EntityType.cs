/// <summary>
/// Kind of battle entity: Figure, Enemy, Mercenary or Boss, with values 0 to 3.
/// </summary>
public enum EntityType
{
    Figure,
    Enemy,
    Mercenary,
    Boss
}
