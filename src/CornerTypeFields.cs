/// <summary>
/// Three kinds of corner field: City, Blacksmith and StarFall, with values 0 to 2.
/// </summary>
public enum CornerTypeFields
{
    City,
    Blacksmith,
    StarFall
}
