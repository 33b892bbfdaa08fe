// The host's part: the screens that corner and special fields open (their Fight_Prefab) and the
// special field assets.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    /// <summary>The special fields, a field for every tier 1-5, at least.</summary>
    private static SpecialField[] SpecialFields() => Enumerable.Range(1, 5).Select(tier => Asset<SpecialField>("Special field " + tier, ("Field_ID", tier),
        ("Field_Tier", tier), ("Field_Name", "Special field " + tier), ("Field_sprites", new[] { Sprite.Placeholder("Special " + tier) }))).ToArray();

    /// <summary>Makes the screens once, with the other assets.</summary>
    private static void Screens() { }

    /// <summary>The screen a corner field opens.</summary>
    public static GameObject CornerScreen(CornerTypeFields corner) => null;

    /// <summary>The secret room's screen.</summary>
    private static GameObject SecretRoom() => null;
}
