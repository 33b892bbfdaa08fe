/*
 * Checks the menu scene from a bare start. It covers soundtrack and SFX lines in the captured
 * console, panel switching with Escape, new game and Continue against the save file, and volume
 * and language settings kept across a restart. Calling Start again inside a test relaunches the
 * game on the same data folder, so whatever was saved before must be read back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void StartPlaysMenuSoundtrackAndOpensMenuWithoutSave()
    {
        Start();
        // With no save file the captured output must show the soundtrack and a
        // FileNotFoundException, while the menu still offers Continue.
        Assert.Contains("plays MenuSoundtrack", Out.ToString());
        Assert.Contains("FileNotFoundException", Out.ToString());
        Assert.Contains("Continue", Host.Show("Canvas/MainMenu"));
    }

    [Fact]
    public void NewGameSavesClassAndSeedThenLoadsLevel()
    {
        Start();
        Host.Click("Canvas/MainMenu/Play");
        Host.Click("Canvas/CharacterMenu/Rogue");
        Assert.Equal("90 points", Text("Canvas/CharacterMenu/Popup_hint/HP"));
        Host.Type("Canvas/CharacterMenu/Seed", "abc");
        Host.Click("Canvas/CharacterMenu/New game");

        Assert.Equal("Level 1", Engine.ActiveSceneName);
        Assert.Contains("plays InGameSoundtrack", Out.ToString());
        Run_settings saved = JsonUtility.FromJson<Run_settings>(SavedRun);
        Assert.Equal("Rogue", saved.Figure_CurrentRun_setting.FigureClass.name);
        // A text seed is stored as its string.GetHashCode value, which is stable only within one
        // process, so the expected value is computed here.
        Assert.Equal("abc".GetHashCode(), saved.CurrentSeed);
    }

    [Fact]
    public void NewRunOfClassWithoutStarterMercenaryHasNoMercenaryOfThePreviousRun()
    {
        NewRun("Warrior");
        // The Warrior run has a mercenary; the class at index 2 then loses its starter mercenary,
        // and finally restores it even when an assertion fails, because the asset is shared by
        // every test.
        Assert.NotEmpty(Figure.Mercenary_list);
        FigureStats rogue = Assets.Classes[2].ClassMainStats;
        Creature_mercenary starter = rogue.StarterMercenary;
        rogue.StarterMercenary = null;
        try
        {
            Host.Key("Escape");
            Host.Click("Canvas/MainMenu/Play");
            Host.Click("Canvas/CharacterMenu/Rogue");
            Host.Click("Canvas/CharacterMenu/New game");
            Host.Wait(1.5f);
            Assert.Equal("Rogue", MainInformation.Instance.Figure.Class_figure.name);
            // The new run must not carry over the Warrior run's mercenary.
            Assert.Empty(Figure.Mercenary_list);
        }
        finally { rogue.StarterMercenary = starter; }
    }

    [Fact]
    public void NewGameWithoutClassDoesNothing()
    {
        Start();
        Host.Click("Canvas/MainMenu/Play");
        Host.Click("Canvas/CharacterMenu/New game");
        // Without a class, the click must neither leave the Charather scene nor write a save.
        Assert.Equal("Charather", Engine.ActiveSceneName);
        Assert.False(File.Exists(Path.Combine(Data, "Save", "SaveRunSetting.save")));
    }

    [Fact]
    public void ContinueLoadsLevelOnlyWithRunUnderWay()
    {
        Start();
        Host.Click("Canvas/MainMenu/Continue");
        Assert.Equal("Charather", Engine.ActiveSceneName);

        var run = JsonUtility.FromJson<Run_settings>("{}");
        run.RunIsAlreadyComing = true;
        run.CurrentSeed = 77;
        // A run marked under way with seed 77 is saved before the relaunch.
        Save_and_load.SaveDataJson(run);
        Start();
        // Only the output after the last Charather load is searched, because the first Start of
        // this test already logged a FileNotFoundException.
        Assert.DoesNotContain("FileNotFoundException", Out.ToString().Substring(Out.ToString().LastIndexOf("Charather loaded")));
        Host.Click("Canvas/MainMenu/Continue");
        Assert.Equal("Level 1", Engine.ActiveSceneName);
        // Continue must keep the saved seed.
        Assert.Equal(77, JsonUtility.FromJson<Run_settings>(SavedRun).CurrentSeed);
    }

    [Fact]
    public void VolumeSlidersSetSourcesAndSavedVolumeSurvivesRestart()
    {
        Start();
        Host.Click("Canvas/MainMenu/Settings");
        Host.Set("Canvas/SettingsMenu/SliderSFX", "0.3");
        // A slider applies at once, and Save keeps the value.
        Assert.Equal(0.3f, AudioSystem.Instance.sfxSource.volume);
        Host.Click("Canvas/SettingsMenu/Save");
        Host.Set("Canvas/SettingsMenu/SliderSoundtrack", "0.5");
        Host.Key("Escape");
        // The soundtrack change was never saved, so leaving the panel must put that source back at
        // 1.
        Assert.Equal(1f, AudioSystem.Instance.soundtrackSource.volume);

        Start();
        // After the restart the saved 0.3 applies again, and Reset brings it back to 1.
        Assert.Equal(0.3f, AudioSystem.Instance.sfxSource.volume);
        Host.Click("Canvas/MainMenu/Settings");
        Host.Click("Canvas/SettingsMenu/Reset");
        Assert.Equal(1f, AudioSystem.Instance.sfxSource.volume);
    }

    [Fact]
    public void LanguageChoiceRewritesTextsAndHintAndIsKept()
    {
        Start();
        Host.Click("Canvas/MainMenu/Play");
        Host.Click("Canvas/CharacterMenu/Paladin");
        // Opening a class hint before the switch lets the test check that the hint is rewritten in
        // the new language.
        Host.Wait(1);
        Host.Click("Canvas/CharacterMenu/Back");
        Host.Click("Canvas/MainMenu/Settings");
        Host.Click("Canvas/SettingsMenu/Русский");
        Assert.Equal("Настройки", Text("Canvas/SettingsMenu/Title"));
        Host.Key("Escape");
        Host.Click("Canvas/MainMenu/Play");
        Assert.Equal("Паладин", Text("Canvas/CharacterMenu/Popup_hint/Class"));

        Start();
        // The restart must open in Russian, so the choice was stored.
        Assert.Equal("Главное меню", Text("Canvas/MainMenu/Title"));
        Host.Click("Canvas/MainMenu/Settings");
        Host.Click("Canvas/SettingsMenu/English");
        Assert.Equal("Settings", Text("Canvas/SettingsMenu/Title"));
    }

    [Fact]
    public void MenusSwitchPanelsEscapeReturnsThenQuits()
    {
        Start();
        Host.Click("Canvas/MainMenu/Settings");
        // The main menu must not be findable while the settings panel is open.
        Assert.Throws<System.ArgumentException>(() => Host.Find("Canvas/MainMenu"));
        Assert.Contains("plays MenuSelectSFX", Out.ToString());
        Host.Key("Escape");
        Host.Find("Canvas/MainMenu");
        Assert.False(Host.Quit);
        // Escape from settings returns to the main menu; Escape on the main menu quits.
        Host.Key("Escape");
        Assert.True(Host.Quit);

        Start();
        Host.Click("Canvas/MainMenu/Quit");
        Assert.True(Host.Quit);
    }
}
