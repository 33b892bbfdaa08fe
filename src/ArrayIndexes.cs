/// <summary>
/// Positions in the two-entry price arrays.
/// </summary>
public static class ArrayIndexes
{
    public const int FIRST_INDEX = 0;
    public const int NEXT_ELEMENT_INDEX = 1;
}
