// The host's part (what the Unity player and its input would do): starts the engine stand-in on
// scene 0, and runs the console commands: click, hover, unhover, type, set, key, wait, show, quit.
// Tests call these same functions.
using System;
using System.IO;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Exposes the engine's quit flag to callers of Execute.
    /// </summary>
    public static bool Quit => Engine.QuitRequested;

    /// <summary>
    /// Resets the engine first, so a repeated Start begins from a reset engine. The save folder is
    /// then created under the data path, which has no effect if it already exists. Scenes are
    /// registered so LoadScene can find scene 0, and one Frame runs after the load.
    /// </summary>
    public static void Start(string dataPath)
    {
        Engine.Reset();
        Engine.DataPath = dataPath;
        Directory.CreateDirectory(Path.Combine(dataPath, "Save"));
        Scenes.Register();
        Engine.LoadScene(0);
        Engine.Frame();
    }

    /// <summary>The active object at a '/'-separated path from a scene root; "Name#2" is the second active one of that name.</summary>
    public static GameObject Find(string path)
    {
        // Depth-first search: each part is matched among the active children of the previous
        // match. If a deeper part finds nothing, it backtracks to the next candidate of the same
        // name, so "Panel/Buy" finds Buy under the second Panel when the first has none.
        Transform Walk(System.Collections.Generic.IEnumerable<Transform> candidates, string[] parts)
        {
            // Only a suffix after the last '#' that parses as a number counts as an index, and a
            // '#' at position 0 never does. So "Enemy 1#2" means the second active "Enemy 1" among
            // these siblings, while "#x" is a plain name.
            int hash = parts[0].LastIndexOf('#');
            bool indexed = hash > 0 && int.TryParse(parts[0].Substring(hash + 1), out _);
            string name = indexed ? parts[0].Substring(0, hash) : parts[0];
            var matches = candidates.Where(t => t.name == name && t.gameObject.activeInHierarchy);
            if (indexed) matches = matches.Skip(int.Parse(parts[0].Substring(hash + 1)) - 1).Take(1);
            // The matches are copied to a list before the recursive walk over each of them.
            foreach (Transform t in matches.ToList())
            {
                Transform hit = parts.Length == 1 ? t : Walk(t.Cast<Transform>(), parts.Skip(1).ToArray());
                if (hit != null) return hit;
            }
            return null;
        }
        // Spaces and slashes are trimmed at both ends before splitting, so "/Canvas/Board/" walks
        // Canvas then Board. A miss throws ArgumentException, which Execute turns into its reply.
        return Walk(Engine.Roots().Select(r => r.transform), path.Trim().Trim('/').Split('/'))?.gameObject
            ?? throw new ArgumentException("no active object at " + path);
    }

    /// <summary>
    /// Each action runs as the callback of one Engine.Frame, and Find is called inside it, so the
    /// path is resolved when the frame runs the callback.
    /// </summary>
    public static void Click(string path) => Engine.Frame(() => ExecuteEvents.Click(Find(path)));
    public static void Hover(string path) => Engine.Frame(() => ExecuteEvents.Enter(Find(path)));
    public static void Unhover(string path) => Engine.Frame(() => ExecuteEvents.Exit(Find(path)));

    public static void Type(string path, string text) => Engine.Frame(() =>
    {
        TMP_InputField field = Find(path).GetComponent<TMP_InputField>();
        // The text is set before onEndEdit fires with the same text. An exception from the game's
        // handlers is logged by Guard, but one from Find happens outside Guard.
        Guard(() => { field.text = text; field.onEndEdit.Invoke(text); });
    });

    public static void Set(string path, string value) => Engine.Frame(() =>
    {
        GameObject target = Find(path);
        Guard(() =>
        {
            // A slider takes a float in invariant format such as "0.5"; any other target is
            // treated as a dropdown and takes an integer option index.
            if (target.GetComponent<Slider>() is Slider slider) slider.value = float.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            else target.GetComponent<TMP_Dropdown>().value = int.Parse(value);
        });
    });

    /// <summary>
    /// Enum.Parse is case-sensitive and throws ArgumentException for an unknown key name, which
    /// Execute reports. The press is recorded before the frame runs.
    /// </summary>
    public static void Key(string key) { Input.Press(Enum.Parse<KeyCode>(key)); Engine.Frame(); }
    public static void Wait(float seconds) => Engine.Run(seconds);

    private static void Guard(Action action)
    {
        // Exceptions are logged, not rethrown, so a failing handler lets the command finish
        // normally.
        try { action(); }
        catch (Exception ex) { Debug.LogException(ex); }
    }

    /// <summary>The screen: the active objects under a path (or every root) with their texts, sprites, values and interactable state.</summary>
    public static string Show(string path = null)
    {
        var text = new StringBuilder();
        // Writes one line per active object, indented two spaces per level, then recurses into its
        // children; an inactive object hides its whole subtree. An object Title at depth 2 with
        // text Hi prints as four spaces, Title, then Hi in quotes.
        void Write(Transform t, int depth)
        {
            if (!t.gameObject.activeInHierarchy) return;
            text.Append(new string(' ', depth * 2)).Append(t.name);
            foreach (Component c in t.GetComponents<Component>())
                switch (c)
                {
                    // Empty labels and missing sprites add nothing; the other cases append their
                    // value after the name, in component order.
                    case TMP_Text label when !string.IsNullOrEmpty(label.text): text.Append(" \"").Append(label.text).Append('"'); break;
                    case Image image when image.sprite != null: text.Append(" [").Append(image.sprite.name).Append(']'); break;
                    case SpriteRenderer sprite when sprite.sprite != null: text.Append(" [").Append(sprite.sprite.name).Append(']'); break;
                    case Slider slider: text.Append(" value=").Append(slider.value.ToString(System.Globalization.CultureInfo.InvariantCulture)); break;
                    case TMP_Dropdown dropdown: text.Append(" value=").Append(dropdown.value); break;
                    case TMP_InputField input: text.Append(" input=\"").Append(input.text).Append('"'); break;
                }
            // Only non-interactable selectables are marked, so a line without the mark is either
            // interactable or not a selectable.
            if (t.GetComponent<Selectable>() is Selectable s && !s.interactable) text.Append(" (not interactable)");
            text.AppendLine();
            foreach (Transform child in t) Write(child, depth + 1);
        }
        // A blank path prints every root; any other path goes through Find and throws if nothing
        // active is there.
        if (string.IsNullOrWhiteSpace(path)) foreach (GameObject root in Engine.Roots()) Write(root.transform, 0);
        else Write(Find(path).transform, 0);
        // TrimEnd drops the final line break.
        return text.ToString().TrimEnd();
    }

    /// <summary>Runs one console command and returns what it shows.</summary>
    public static string Execute(string line)
    {
        line = line.Trim();
        if (line.Length == 0) return "";
        // The verb is the text before the first space and the rest is trimmed, so "click
        // Canvas/Dice_placement" clicks that path.
        int space = line.IndexOf(' ');
        string verb = space < 0 ? line : line.Substring(0, space);
        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
        // type and set split the rest at its first '=', so "type CheatPanel/Material count = 5"
        // gives the path "CheatPanel/Material count" and the text "5". The value may itself
        // contain '='. Without any '=', Substring gets -1 and throws ArgumentOutOfRangeException,
        // which is a kind of ArgumentException, so the catch below returns its message.
        string Left() => rest.Substring(0, rest.IndexOf('=')).Trim();
        string Right() => rest.Substring(rest.IndexOf('=') + 1).Trim();
        try
        {
            switch (verb)
            {
                case "click": Click(rest); break;
                case "hover": Hover(rest); break;
                case "unhover": Unhover(rest); break;
                case "type": Type(Left(), Right()); break;
                case "set": Set(Left(), Right()); break;
                case "key": Key(rest); break;
                // A malformed number throws FormatException, which is not an ArgumentException, so
                // it leaves Execute.
                case "wait": Wait(float.Parse(rest, System.Globalization.CultureInfo.InvariantCulture)); break;
                case "show": return Show(rest);
                case "quit": Application.Quit(); break;
                default: return "unknown command: " + verb;
            }
        }
        catch (ArgumentException ex) { return ex.Message; }
        // Commands other than show reply with an empty string; their effects are seen through a
        // later show.
        return "";
    }
}
