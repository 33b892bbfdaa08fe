// Stand-in for TextMesh Pro (written from the game's calls): texts, a dropdown whose index change
// raises onValueChanged, an input field whose text change raises onValueChanged and onEndEdit.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace TMPro
{
    public enum TextAlignmentOptions { Top }

    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
        public TextAlignmentOptions alignment;
        public Material fontSharedMaterial;
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_Dropdown : UnityEngine.UI.Selectable
    {
        [Serializable]
        public class OptionData
        {
            public string text;
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        public List<OptionData> options = new List<OptionData>();
        public DropdownEvent onValueChanged = new DropdownEvent();
        [SerializeField] private int m_Value;

        public int value
        {
            get => m_Value;
            set
            {
                int v = Mathf.Clamp(value, 0, Math.Max(0, options.Count - 1));
                if (v == m_Value) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }

        public void ClearOptions() { options.Clear(); m_Value = 0; }
        public void AddOptions(List<OptionData> add) => options.AddRange(add);
    }

    public class TMP_InputField : UnityEngine.UI.Selectable
    {
        [Serializable] public class TextEvent : UnityEvent<string> { }
        public TextEvent onValueChanged = new TextEvent();
        /// <summary>
        /// Nothing in this stub raises onEndEdit; in TextMesh Pro it fires when the user finishes
        /// editing by deselecting or submitting, and setting text from code does not raise it.
        /// </summary>
        public TextEvent onEndEdit = new TextEvent();
        [SerializeField] private string m_Text = "";

        public string text
        {
            get => m_Text;
            set
            {
                if (value == m_Text) return;
                m_Text = value ?? "";
                onValueChanged.Invoke(m_Text);
            }
        }
    }
}
