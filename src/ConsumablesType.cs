/// <summary>
/// Kinds of consumable: Card, Skill or TemporaryDice, with values 0 to 2.
/// </summary>
public enum ConsumablesType
{
    Card,
    Skill,
    TemporaryDice
}
