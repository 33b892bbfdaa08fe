// The host's part: scene "Level 1", the board, as its scripts expect it.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    public static void Level()
    {
    }
}
