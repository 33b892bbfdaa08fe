/// <summary>
/// Names the phases of a battle. NONE, with value 0, is the default.
/// </summary>
public enum BattleState
{
    NONE,
    START,
    NEXTROUND,
    FIGURETURN,
    FIGUREATTACK,
    MERCENARYTURN,
    ENEMYTURN,
    FIGHTWON,
    FIGUREDEATH,
    NEWCIRCLE
}
