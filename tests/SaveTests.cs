/*
 * Round-trips one run through Save_and_load on a temporary data path, without starting the game.
 * It checks that each saved field comes back, and the class as the very same object.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SaveTests
{
    [Fact]
    public void SavedRunSettingsReadBackWithClassSeedAndCompletedFields()
    {
        // Without a GameTest base the data path is set by hand, and the Save folder must exist
        // before saving.
        Engine.DataPath = Path.Combine(Path.GetTempPath(), "save-test-" + System.Guid.NewGuid());
        Directory.CreateDirectory(Path.Combine(Engine.DataPath, "Save"));
        var warrior = ScriptableObject.CreateInstance<FigureClass>();
        var run = new Run_settings { CurrentSeed = 1234, RunIsAlreadyComing = true, Figure_CurrentRun_setting = new Run_settings.Figure_run_setting() };
        run.Figure_CurrentRun_setting.FigureClass = warrior;
        run.CompleteFieldsList.Add("Field 7");

        Save_and_load.SaveDataJson(run);
        Run_settings back = Save_and_load.LoadDataJson();

        // The class must come back as the same in-memory object, not an equal copy.
        Assert.Same(warrior, back.Figure_CurrentRun_setting.FigureClass);
        Assert.Equal(1234, back.CurrentSeed);
        Assert.True(back.RunIsAlreadyComing);
        Assert.Equal(new[] { "Field 7" }, back.CompleteFieldsList);
        Directory.Delete(Engine.DataPath, true);
    }
}
