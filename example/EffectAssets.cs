// The host's part: the status effect prefabs at "Prefab/Effects", one for each Effect_* class at
// the ID the game's code fixes.
using System.Linq;
using UnityEngine;
using static Build;

public static partial class Assets
{
    private static Effects[] EffectSet() => new Effects[0];
}
