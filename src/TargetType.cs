/// <summary>
/// Who an effect targets. All is 0 and the default, and HeroAndMercenary is 3.
/// </summary>
public enum TargetType
{
    All,
    Enemy,
    Hero,
    HeroAndMercenary
}
