using System;
using System.IO;
using UnityEngine;

/// <summary>Starts the game on a fresh data folder and keeps what it prints.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());
    protected readonly StringWriter Out = new StringWriter();
    private readonly TextWriter console = Console.Out;

    protected GameTest() => Console.SetOut(Out);

    protected void Start() => Host.Start(Data);

    protected string SavedRun => File.ReadAllText(Path.Combine(Data, "Save", "SaveRunSetting.save"));

    protected static string Text(string path) => Host.Find(path).GetComponent<TMPro.TMP_Text>().text;

    public void Dispose() => Console.SetOut(console);
}
