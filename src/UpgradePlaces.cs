/// <summary>
/// Upgrade places: Defense, Weapons and Soul, with values 0 to 2.
/// </summary>
public enum UpgradePlaces
{
    Defense,
    Weapons,
    Soul
}
