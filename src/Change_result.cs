/// <summary>
/// Direction of a change: None, Increased or Decreased, with explicit values 0, 1 and 2.
/// </summary>
public enum Change_result
{
    None = 0,
    Increased = 1,
    Decreased = 2
}
