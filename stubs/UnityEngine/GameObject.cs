// Stand-in for Unity's GameObject, Component, Transform, Behaviour and MonoBehaviour (written from
// the game's calls): components in order, active self and in hierarchy, parents and children,
// Find by name, and the lifecycle messages (Awake, OnEnable, Start, Update) found by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool isAsset;
        internal bool keptOnLoad;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            isAsset = Engine.BuildingAssets;
            components.Add(new Transform { gameObjectRef = this });
            Engine.Register(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => activeSelfFlag;
        public bool activeInHierarchy => activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            bool before = activeInHierarchy;
            activeSelfFlag = value;
            Engine.ActiveChanged(this, before);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObjectRef = this;
            Cloner.FillDefaults(c);
            components.Add(c);
            Engine.ComponentAdded(c);
            return c;
        }

        public T GetComponent<T>() => transform.GetComponent<T>();
        public T GetComponentInChildren<T>() => transform.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => transform.GetComponentsInChildren<T>();

        public static GameObject Find(string name)
        {
            foreach (GameObject root in Engine.SceneObjects().Where(g => g.transform.parent == null && g.activeInHierarchy))
            {
                if (!name.Contains('/')) { var hit = root.transform.FindDeep(name); if (hit) return hit.gameObject; continue; }
                string path = name.TrimStart('/');
                if (path == root.name) return root;
                if (path.StartsWith(root.name + "/"))
                {
                    Transform t = root.transform.Find(path.Substring(root.name.Length + 1));
                    if (t && t.gameObject.activeInHierarchy) return t.gameObject;
                }
            }
            return null;
        }

        internal override void OnDestroyed()
        {
            foreach (Component c in components) c.destroyed = true;
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectRef;
        public GameObject gameObject => gameObjectRef;
        public Transform transform => gameObjectRef.transform;
        public override string name { get => gameObjectRef.name; set => gameObjectRef.name = value; }

        public T GetComponent<T>()
        {
            foreach (Component c in gameObjectRef.components) if (c is T t && c) return t;
            return default;
        }

        public T[] GetComponents<T>() => gameObjectRef.components.Where(c => c).OfType<T>().ToArray();

        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            void Walk(Transform t)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) return;
                found.AddRange(t.GetComponents<T>());
                foreach (Transform child in t.children.ToList()) Walk(child);
            }
            Walk(transform);
            return found.ToArray();
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentRef;
        private Vector3 localPos;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get => parentRef; set => SetParent(value); }
        public Transform root => parentRef == null ? this : parentRef.root;
        public int childCount => children.Count;
        /// <summary>
        /// An index outside 0 to childCount - 1 throws the list's ArgumentOutOfRangeException here,
        /// where Unity throws a UnityException.
        /// </summary>
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        public Vector3 localPosition { get => localPos; set => localPos = value; }
        /// <summary>
        /// World position here is only the sum of local positions up the parent chain, and the
        /// setter subtracts the parent's position the same way. A parent's localScale has no effect
        /// and there is no rotation, whereas Unity applies each parent's scale and rotation.
        /// Example: a parent at (2, 0, 0) with scale (2, 2, 2) and a child at localPosition (1, 0,
        /// 0) gives (3, 0, 0) here and (4, 0, 0) in Unity.
        /// </summary>
        public Vector3 position
        {
            get => parentRef == null ? localPos : parentRef.position + localPos;
            set => localPos = parentRef == null ? value : value - parentRef.position;
        }

        public void SetParent(Transform newParent) => SetParent(newParent, true);
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            bool before = gameObject.activeInHierarchy;
            parentRef?.children.Remove(this);
            parentRef = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays) position = world;
            Engine.ParentChanged(gameObject, before);
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        internal Transform FindDeep(string name)
        {
            if (name == this.name && gameObject.activeInHierarchy) return this;
            foreach (Transform c in children) { var hit = c.FindDeep(name); if (hit) return hit; }
            return null;
        }
    }

    /// <summary>
    /// This stub adds nothing to Transform, while Unity's RectTransform carries anchors, pivot and
    /// size for UI layout.
    /// </summary>
    public class RectTransform : Transform { }

    public class Behaviour : Component
    {
        private bool enabledFlag = true;
        public bool enabled
        {
            get => enabledFlag;
            set
            {
                if (enabledFlag == value) return;
                enabledFlag = value;
                if (gameObject.activeInHierarchy && awoken) Engine.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled => enabledFlag && gameObject.activeInHierarchy;
        internal bool awoken, started;
        internal void SetEnabledSilently(bool value) => enabledFlag = value;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
        public Coroutine StartCoroutine(string methodName) =>
            Engine.StartCoroutine(this, (IEnumerator)Engine.FindMessage(GetType(), methodName).Invoke(this, null));
        public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type)
        {
            var made = (ScriptableObject)Activator.CreateInstance(type, true);
            Cloner.FillDefaults(made);
            return made;
        }
    }
}
