// The host's part: small helpers that build what the Unity editor would hold (objects, components
// with their serialized fields, texts, buttons and the persistent listeners a scene keeps).
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Build
{
    public static GameObject Obj(string name, Transform parent = null, bool active = true)
    {
        var g = new GameObject(name);
        if (parent != null) g.transform.SetParent(parent, false);
        if (!active) g.SetActive(false);
        return g;
    }

    /// <summary>Adds a component and sets its serialized fields by name.</summary>
    public static T Add<T>(this GameObject g, params (string field, object value)[] fields) where T : Component
    {
        T c = g.AddComponent<T>();
        foreach (var (field, value) in fields) Engine.Set(c, field, value);
        return c;
    }

    public static T Asset<T>(string name, params (string field, object value)[] fields) where T : ScriptableObject
    {
        T a = ScriptableObject.CreateInstance<T>();
        a.name = name;
        foreach (var (field, value) in fields) Engine.Set(a, field, value);
        return a;
    }

    public static TMP_Text Label(Transform parent, string name, string text = "") =>
        Obj(name, parent).Add<TextMeshProUGUI>(("text", text));

    /// <summary>A text that follows the chosen language: English in every slot, Russian in the Русский one.</summary>
    public static TMP_Text Localized(Transform parent, string name, string english, string russian)
    {
        TMP_Text text = Label(parent, name, english);
        text.gameObject.Add<LocalizationText>(("LanguageText", Languages(english, russian)), ("OnLanguageSettings", true), ("OnChangeTextOfLanguage", true));
        return text;
    }

    public static string[] Languages(string english, string russian) =>
        Enumerable.Range(0, System.Enum.GetValues(typeof(Language)).Length).Select(i => i == (int)Language.Русский ? russian : english).ToArray();

    /// <summary>An EventTrigger holding persistent calls for the pointer entering and leaving.</summary>
    public static void Hover(GameObject g, (Object target, string method, object argument) enter, (Object target, string method, object argument) exit)
    {
        EventTrigger trigger = g.GetComponent<EventTrigger>() ?? g.Add<EventTrigger>();
        foreach (var (type, (target, method, argument)) in new[] { (EventTriggerType.PointerEnter, enter), (EventTriggerType.PointerExit, exit) })
        {
            if (target == null) continue;
            var entry = new EventTrigger.Entry { eventID = type };
            if (argument == null) entry.callback.AddPersistentListener(target, method);
            else entry.callback.AddPersistentListener(target, method, argument);
            trigger.triggers.Add(entry);
        }
    }

    /// <summary>A button whose onClick holds the given persistent calls (target, method, fixed argument or null).</summary>
    public static Button Button(Transform parent, string name, params (Object target, string method, object argument)[] calls)
    {
        GameObject g = Obj(name, parent);
        g.Add<Image>(("sprite", Sprite.Placeholder(name)));
        Label(g.transform, "Text", name);
        Button button = g.Add<Button>();
        foreach (var (target, method, argument) in calls)
            if (argument == null) button.onClick.AddPersistentListener(target, method);
            else button.onClick.AddPersistentListener(target, method, argument);
        return button;
    }
}
