/// <summary>
/// Four directions, with values 0 to 3 in the order Left, Right, Up, Down.
/// </summary>
public enum Side
{
    Left,
    Right,
    Up,
    Down
}
