// The host's part: the boss fight prefabs that the boss fields open.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    /// <summary>The fight prefab of a boss field: "Slime", "FreshBigCock" or "Necromancer".</summary>
    private static GameObject BossFight(string boss) => null;
}
