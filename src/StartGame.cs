/*
 * Starts a new run or continues a saved one from the main menu. Start loads the saved run
 * settings, and choosing a class or entering a seed changes them. NewGame or LoadGame then saves
 * the settings and loads the level scene, and gameStarted blocks a second start while loading.
 */
using UnityEngine;
using TMPro;

using UnityEngine.SceneManagement;

public class StartGame : MonoBehaviour
{
    [SerializeField] private LoadingScreen LoadingScreen;
    [SerializeField] private Run_settings Run_Settings;

    public string SeedInput;
    public bool gameStarted = false;

    private void Start()
    {
        AudioSystem.Instance.PlaySoundtrack("MenuSoundtrack");
        Run_Settings = Save_and_load.LoadDataJson();
    }
    public void InputSeed(TMP_InputField inputField) => SeedInput = inputField.text;
    public void Select_class(SelectableClass figureClass)
    {
        AudioSystem.Instance.PlaySFX("MenuSelectClassSFX");
        // Only the class is stored here; the settings are saved when a run starts.
        Run_Settings.Figure_CurrentRun_setting.FigureClass = figureClass.CurrentClass;
    }
    public void NewGame()
    {
        if (!gameStarted)
        {
            // A new run needs a class to be selected first; otherwise the call does nothing.
            if (Run_Settings.Figure_CurrentRun_setting.FigureClass != null)
            {
                gameStarted = true;
                Run_Settings.RunIsAlreadyComing = false;
                // Clears the previous run's progress and stores the seed returned by Seed.SetSeed
                // with the run.
                Run_Settings.CompleteFieldsList.Clear();
                Run_Settings.Circle_count = 0;
                Run_Settings.CurrentSeed = Seed.SetSeed(SeedInput);
                Save_and_load.SaveDataJson(Run_Settings);
                LoadAsync();
            }
            else
            {
                return;
            }
        }
    }
    public void LoadGame()
    {
        if (!gameStarted)
        {
            // Continuing is possible only when the saved settings mark a run as in progress.
            if (Run_Settings.RunIsAlreadyComing)
            {
                gameStarted = true;
                int Seed = Run_Settings.CurrentSeed;
                Save_and_load.SaveDataJson(Run_Settings);
                LoadAsync();
                // Reseeds Unity's Random with the seed saved for this run.
                Random.InitState(Seed);
            }
        }
    }
    /// <summary>
    /// Shows the loading screen, switches to the in-game soundtrack and loads "Level 1"
    /// asynchronously.
    /// </summary>
    private void LoadAsync()
    {
        LoadingScreen.LoadScreenActivate();
        var AsyncOperation = SceneManager.LoadSceneAsync("Level 1");
        AsyncOperation.allowSceneActivation = false;
        AudioSystem.Instance.PlaySoundtrack("InGameSoundtrack");
        AsyncOperation.allowSceneActivation = true;
    }
}
