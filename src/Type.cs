/// <summary>
/// Distinguishes a Corner (0, the default) from a Field (1).
/// </summary>
public enum Type
{
    Corner,
    Field
}
