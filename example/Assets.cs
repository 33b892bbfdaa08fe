// The host's part: the assets the Unity project would hold (ScriptableObjects, prefabs, blank
// placeholder art and silent clips), made once per process in a fixed order, so their instance
// IDs, which a save keeps, are the same in every run.
using System.Linq;
using UnityEngine;

public static partial class Assets
{
    /// <summary>
    /// Set before any step runs, so a later call returns at once, even one made during the build or
    /// after a step threw.
    /// </summary>
    private static bool built;
    public static AudioSystem.AudioData[] Sfx, Soundtracks;
    public static FigureClass[] Classes;
    public static Dice D6;

    public static void Build()
    {
        if (built) return;
        built = true;
        // Engine.BuildingAssets stays true for every step and is reset in the finally block even
        // when a step throws; built is already true by then, so Build then does not try again.
        Engine.BuildingAssets = true;
        try
        {
            // The order is fixed: Heroes makes D6 and the classes that CardLinks reads through
            // Classes[2], and CardLinks also reads WaveFight, Skills and Cards, so it comes after
            // the steps ahead of it.
            Audio();
            Heroes();
            Fights();
            CardLinks();
            Screens();
            Board();
        }
        finally { Engine.BuildingAssets = false; }
    }

    /// <summary>
    /// The name becomes both the AudioData name and the placeholder clip's name; length is in
    /// seconds.
    /// </summary>
    private static AudioSystem.AudioData Clip(string name, float length) =>
        new AudioSystem.AudioData { name = name, clip = AudioClip.Placeholder(name, length) };

    private static void Audio()
    {
        // Eighteen half-second effects in a fixed order; the boss names here match BossSounds, and
        // the shops build "CitySoundtrack" and "BlacksmithSoundtrack" from their corner, so
        // renaming one here breaks that lookup.
        Sfx = new[] { "CraftingSFX", "DiceGameLoseSFX", "DiceGameWinSFX", "DiceThrowSFX", "FightWinSFX", "HealingSFX", "MenuSelectClassSFX",
            "MenuSelectSFX", "MoveFigureSFX", "OpenChestSFX", "PurchaseSFX", "UsingTheCardSFX", "HitSFX", "HurtSFX", "DeathSFX",
            "BossAttackSFX", "BossHurtSFX", "BossDeathSFX" }.Select(n => Clip(n, 0.5f)).ToArray();
        Soundtracks = new[] { "MenuSoundtrack", "InGameSoundtrack", "StarFallSoundtrack", "CitySoundtrack", "BlacksmithSoundtrack" }.Select(n => Clip(n, 120f)).ToArray();
    }

    /// <summary>
    /// DiceImages holds faces + 1 sprites: index 0 is the die's own art and face n sits at index n,
    /// so D6 gets 7 sprites; the dice game shows index 0 before a roll.
    /// </summary>
    public static Dice Dice(string name, int faces) => global::Build.Asset<Dice>(name, ("DiceName", name), ("DiceNumber", faces), ("DiceQuantity", 1),
        ("DiceImages", Enumerable.Range(0, faces + 1).Select(i => Sprite.Placeholder(i == 0 ? name : name + " face " + i))), ("DiceMainImage", Sprite.Placeholder(name)));

    /// <summary>
    /// Every class gets D6 as its DefaultDice, so D6 has to exist before the first Hero call.
    /// </summary>
    private static FigureClass Hero(string english, string russian, float hp, float damage, int defence, int luck, Skill[] skills, Card[] cards, Temporary_dice[] dices) =>
        global::Build.Asset<FigureClass>(english, ("ClassName", global::Build.Languages(english, russian)), ("FigureSprite", Sprite.Placeholder(english)),
            ("ClassMainStats", new FigureStats { HP = hp, WeaponDamage = damage, Defence = defence, Luck = luck, DefaultDice = D6, StarterMercenary = Starter }),
            ("Skills", skills), ("Cards", cards), ("TemporaryDices", dices), ("PassiveEffect", ClassPassive(english)));

    private static void Heroes()
    {
        // D6 comes first because Hero reads it. Consumables is then called ahead of the class
        // list, which indexes TemporaryDices and looks its starting cards up by name.
        D6 = Dice("D6", 6);
        Consumables();
        // Classes[2] must stay the Rogue, because CardLinks takes Classes[2].Skills[2]. Classes
        // without a temporary die get an empty array, not null.
        Classes = new[]
        {
            Hero("Warrior", "Воин", 120, 15, 10, 0, ClassSkills("Warrior"), StartingCards("Warrior"), new Temporary_dice[0]),
            Hero("Paladin", "Паладин", 110, 12, 14, 0, ClassSkills("Paladin"), StartingCards("Paladin"), new Temporary_dice[0]),
            Hero("Rogue", "Разбойник", 90, 18, 6, 5, ClassSkills("Rogue"), StartingCards("Rogue"), new[] { TemporaryDices[1] }),
            Hero("Druid", "Друид", 100, 12, 8, 0, ClassSkills("Druid"), StartingCards("Druid"), new Temporary_dice[0]),
            Hero("Wizard", "Волшебник", 80, 20, 5, 0, ClassSkills("Wizard"), StartingCards("Wizard"), new[] { TemporaryDices[0] }),
        };
    }
}
