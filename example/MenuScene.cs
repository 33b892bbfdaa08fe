// The host's part: scene 0 "Charather", the main menu, as its scripts expect it.
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
    /// <summary>
    /// Creates the menu objects in dependency order. Each component exists before any component or
    /// button listener that is handed a reference to it, so reordering these steps can leave a
    /// reference without its target.
    /// </summary>
    public static void Menu()
    {
        Camera camera = Obj("Main Camera").Add<Camera>();

        GameObject audio = Obj("AudioSystem");
        AudioSource sfx = Obj("SFX", audio.transform).Add<AudioSource>();
        // Only the soundtrack source loops, and both sources are children of the AudioSystem
        // object that receives them.
        AudioSource soundtrack = Obj("Soundtrack", audio.transform).Add<AudioSource>(("loop", true));
        audio.Add<AudioSystem>(("sfxList", Assets.Sfx), ("soundtrackList", Assets.Soundtracks), ("sfxSource", sfx), ("soundtrackSource", soundtrack));

        // The LocalizationSystem gets its own fresh set of dictionaries built from the shared word
        // list.
        Obj("LocalizationSystem").Add<LocalizationSystem>(("LocalizationLanguages", Localization.Dictionaries()));

        GameObject settings = Obj("Settings");
        // The language setting sits on Settings, and the same SavingLanguage instance is later
        // handed to the language buttons and to Popup_hint.
        SavingLanguage language = settings.Add<SavingLanguage>();

        Transform canvas = Obj("Canvas").transform;
        GameObject mainMenu = Obj("MainMenu", canvas);
        // The character and settings panels are created with false as a third argument, unlike
        // MainMenu. The buttons below pass these three panels to GameMenu.ActivateMenu to switch
        // between them.
        GameObject characterMenu = Obj("CharacterMenu", canvas, false);
        GameObject settingsMenu = Obj("SettingsMenu", canvas, false);

        GameObject loadScreen = Obj("LoadScreen", canvas);
        loadScreen.Add<Image>(("sprite", Sprite.Placeholder("LoadScreen")));
        Localized(loadScreen.transform, "Text", "Loading...", "Загрузка...");

        GameObject systems = Obj("MenuSystems");
        // The camera targets are the main menu at x 0, character choice 40 units to the right, and
        // settings 40 units to the left, all at z -10.
        MenuCameraMoving cameraMoving = systems.Add<MenuCameraMoving>(("Camera", camera), ("LoadScreen", loadScreen),
            ("MainMenuVector3", new Vector3(0, 0, -10)), ("SelectCharacterVector3", new Vector3(40, 0, -10)), ("SettingsVector3", new Vector3(-40, 0, -10)));
        LoadingScreen loading = systems.Add<LoadingScreen>(("LoadScreen", loadScreen));
        // StartGame reaches the load screen through the LoadingScreen component, which itself
        // holds the LoadScreen object.
        StartGame startGame = systems.Add<StartGame>(("LoadingScreen", loading));

        // Settings: the two volume sliders, Save and Reset, the language choice.
        Localized(settingsMenu.transform, "Title", "Settings", "Настройки");
        Slider sfxSlider = Obj("SliderSFX", settingsMenu.transform).Add<Slider>();
        Slider soundtrackSlider = Obj("SliderSoundtrack", settingsMenu.transform).Add<Slider>();
        SaveAudioVolume volume = settings.Add<SaveAudioVolume>(("SFXVolumeSlider", sfxSlider), ("SoundtrackVolumeSlider", soundtrackSlider));
        // Each slider passes itself as the listener argument, so the single SetVolume method
        // serves both sliders and tells them apart by that argument.
        sfxSlider.onValueChanged.AddPersistentListener(volume, nameof(SaveAudioVolume.SetVolume), sfxSlider);
        soundtrackSlider.onValueChanged.AddPersistentListener(volume, nameof(SaveAudioVolume.SetVolume), soundtrackSlider);
        Button(settingsMenu.transform, "Save", (volume, nameof(SaveAudioVolume.SaveVolume), null));
        // Reset registers two listeners, ResetVolume then PlaySFXVolume, in the order they are
        // listed.
        Button(settingsMenu.transform, "Reset", (volume, nameof(SaveAudioVolume.ResetVolume), null), (volume, nameof(SaveAudioVolume.PlaySFXVolume), null));
        // Adds one button per Language value, labelled with the enum name and passing the value as
        // an int. The Русский button, for example, calls SelectLanguage with
        // (int)Language.Русский.
        foreach (Language choice in System.Enum.GetValues(typeof(Language)))
            Button(settingsMenu.transform, choice.ToString(), (language, nameof(SavingLanguage.SelectLanguage), (int)choice));

        // GameMenu is created after SaveAudioVolume because it receives that component as
        // SaveVolume.
        GameMenu menu = systems.Add<GameMenu>(("SettingsMenu", settingsMenu), ("MainMenu", mainMenu), ("SaveVolume", volume));
        (Object, string, object) Sound = (menu, nameof(GameMenu.ActivateButtonSFX), null);

        // Main menu.
        Localized(mainMenu.transform, "Title", "Main menu", "Главное меню");
        // The click sound listener comes first, then the panel switch, then the camera move to the
        // matching position.
        Button(mainMenu.transform, "Play", Sound, (menu, nameof(GameMenu.ActivateMenu), characterMenu), (cameraMoving, nameof(MenuCameraMoving.CharacterMenu), null));
        // Continue goes straight to StartGame.LoadGame without switching panels or moving the
        // camera.
        Button(mainMenu.transform, "Continue", Sound, (startGame, nameof(StartGame.LoadGame), null));
        Button(mainMenu.transform, "Settings", Sound, (menu, nameof(GameMenu.ActivateMenu), settingsMenu), (cameraMoving, nameof(MenuCameraMoving.SettingsMenu), null));
        Button(mainMenu.transform, "Quit", Sound, (menu, nameof(GameMenu.LeaveTheGame), null));
        Button(settingsMenu.transform, "Back", Sound, (menu, nameof(GameMenu.ActivateMenu), mainMenu), (cameraMoving, nameof(MenuCameraMoving.MainMenu), null));

        // Character choice: a button per class, the class hint, the seed and New game.
        Localized(characterMenu.transform, "Title", "Choose a hero", "Выберите героя");
        Transform hint = Obj("Popup_hint", characterMenu.transform).transform;
        // The hint gets seven labels as children of itself, plus the SavingLanguage, so the text
        // it writes can follow the chosen language.
        Popup_hint popup = hint.gameObject.Add<Popup_hint>(("Class", Label(hint, "Class")), ("HP", Label(hint, "HP")), ("Damage", Label(hint, "Damage")),
            ("Defence", Label(hint, "Defence")), ("Material_multiplier", Label(hint, "Material multiplier")), ("Luck", Label(hint, "Luck")),
            ("Dice", Label(hint, "Dice")), ("LanguageSettings", language));
        // Adds one button per class asset. Both listeners receive the same SelectableClass, so one
        // click selects the class for StartGame and refreshes the hint from that class.
        foreach (FigureClass figureClass in Assets.Classes)
        {
            Button button = Button(characterMenu.transform, figureClass.name);
            SelectableClass selectable = button.gameObject.Add<SelectableClass>(("CurrentClass", figureClass));
            button.onClick.AddPersistentListener(startGame, nameof(StartGame.Select_class), selectable);
            button.onClick.AddPersistentListener(popup, nameof(Popup_hint.StatsUpdate), selectable);
        }
        TMP_InputField seed = Obj("Seed", characterMenu.transform).Add<TMP_InputField>();
        // The seed reaches StartGame only when editing ends, with the input field itself passed as
        // the argument.
        seed.onEndEdit.AddPersistentListener(startGame, nameof(StartGame.InputSeed), seed);
        Button(characterMenu.transform, "New game", Sound, (startGame, nameof(StartGame.NewGame), null));
        Button(characterMenu.transform, "Back", Sound, (menu, nameof(GameMenu.ActivateMenu), mainMenu), (cameraMoving, nameof(MenuCameraMoving.MainMenu), null));
    }
}
