// The host's part: the build settings' scene list, scene 0 "Charather" (the menu) and
// "Level 1" (the board).
using UnityEngine;

public static partial class Scenes
{
    public static void Register()
    {
        Assets.Build();
        Engine.RegisterScene("Charather", Menu);
        Engine.RegisterScene("Level 1", Level);
    }
}
