/// <summary>
/// Selects the fight flow: DefaultFight (0) or BossFight (1).
/// </summary>
public enum FightSystemType
{
    DefaultFight,
    BossFight
}
