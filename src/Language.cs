/// <summary>
/// Nine interface languages, each named in its own script. English is 0 and the default.
/// </summary>
public enum Language
{
    English,
    Русский,
    Español,
    Français,
    Deutsch,
    日本語,
    中文,
    한국어,
    Italiano
}
