// Stand-in for Unity's static services (written from the game's calls): Debug prints to the
// console, Time follows the frame loop, Application's dataPath is the host's data folder,
// PlayerPrefs live in a file there, Resources hands out what the host registered under a path,
// Input reports the keys the host pressed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
        public static void LogException(Exception exception) =>
            Console.WriteLine("Exception: " + exception.GetType().Name + ": " + exception.Message + "\n" + exception.StackTrace?.Split('\n')[0]);
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime => Engine.FrameStep;
    }

    public static class Application
    {
        public static string dataPath => Engine.DataPath;
        public static void Quit() { Console.WriteLine("[quit]"); Engine.QuitRequested = true; }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        private static string FilePath => Path.Combine(Engine.DataPath, "PlayerPrefs.txt");

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                        if (line.Contains('=')) values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                return values;
            }
        }

        /// <summary>Forgets the values read, so the next call reads the file again (as a restart does).</summary>
        public static void Reload() => values = null;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static float GetFloat(string key) => Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : 0f;
        public static int GetInt(string key) => Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : 0;
        public static void SetFloat(string key, float value) => Values[key] = value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
        public static void SetInt(string key, int value) => Values[key] = value.ToString();
        public static void Save()
        {
            Directory.CreateDirectory(Engine.DataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Resources
    {
        private static readonly List<(string path, Object asset)> assets = new List<(string, Object)>();

        /// <summary>The host's part: puts an asset where the Unity project's Resources folder would hold it.</summary>
        public static void Register(string path, Object asset) => assets.Add((path, asset));

        public static T Load<T>(string path) where T : Object => LoadAll<T>(path).FirstOrDefault();
        public static T[] LoadAll<T>(string path) where T : Object =>
            assets.Where(a => a.path == path || a.path.StartsWith(path + "/")).Select(a => a.asset)
                .Select(a => a is T t ? t : a is GameObject g ? g.GetComponent<T>() : null).Where(t => t != null).ToArray();
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        private static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        private static int pressedFrame = -1;

        /// <summary>The host's part: the key counts as pressed in the next frame.</summary>
        public static void Press(KeyCode key)
        {
            if (pressedFrame != Engine.frame + 1) pressed.Clear();
            pressedFrame = Engine.frame + 1;
            pressed.Add(key);
        }

        public static bool GetKeyDown(KeyCode key) => pressedFrame == Engine.frame && pressed.Contains(key);
    }
}
