// The host's part: the assets the Unity project would hold (ScriptableObjects, prefabs, blank
// placeholder art and silent clips), made once per process in a fixed order, so their instance
// IDs, which a save keeps, are the same in every run.
using System.Linq;
using UnityEngine;

public static partial class Assets
{
    private static bool built;
    public static AudioSystem.AudioData[] Sfx, Soundtracks;
    public static FigureClass[] Classes;
    public static Dice D6;

    public static void Build()
    {
        if (built) return;
        built = true;
        Engine.BuildingAssets = true;
        try
        {
            Audio();
            Heroes();
        }
        finally { Engine.BuildingAssets = false; }
    }

    private static AudioSystem.AudioData Clip(string name, float length) =>
        new AudioSystem.AudioData { name = name, clip = AudioClip.Placeholder(name, length) };

    private static void Audio()
    {
        Sfx = new[] { "CraftingSFX", "DiceGameLoseSFX", "DiceGameWinSFX", "DiceThrowSFX", "FightWinSFX", "HealingSFX", "MenuSelectClassSFX",
            "MenuSelectSFX", "MoveFigureSFX", "OpenChestSFX", "PurchaseSFX", "UsingTheCardSFX" }.Select(n => Clip(n, 0.5f)).ToArray();
        Soundtracks = new[] { "MenuSoundtrack", "InGameSoundtrack" }.Select(n => Clip(n, 120f)).ToArray();
    }

    public static Dice Dice(string name, int faces) => global::Build.Asset<Dice>(name, ("DiceName", name), ("DiceNumber", faces), ("DiceQuantity", 1),
        ("DiceImages", Enumerable.Range(1, faces).Select(i => Sprite.Placeholder(name + " face " + i))), ("DiceMainImage", Sprite.Placeholder(name)));

    private static FigureClass Hero(string english, string russian, float hp, float damage, int defence, int luck) =>
        global::Build.Asset<FigureClass>(english, ("ClassName", global::Build.Languages(english, russian)), ("FigureSprite", Sprite.Placeholder(english)),
            ("ClassMainStats", new FigureStats { HP = hp, WeaponDamage = damage, Defence = defence, Luck = luck, DefaultDice = D6 }));

    private static void Heroes()
    {
        D6 = Dice("D6", 6);
        Classes = new[]
        {
            Hero("Warrior", "Воин", 120, 15, 10, 0),
            Hero("Paladin", "Паладин", 110, 12, 14, 0),
            Hero("Rogue", "Разбойник", 90, 18, 6, 5),
            Hero("Druid", "Друид", 100, 12, 8, 0),
            Hero("Wizard", "Волшебник", 80, 20, 5, 0),
        };
    }
}
