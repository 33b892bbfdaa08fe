// Stand-in for Unity's player loop (the engine's running part, not a Unity API): the objects of
// the loaded scene, lifecycle messages found by name, a frame of fixed step, coroutines, Invoke,
// Destroy at the end of the frame and scene loading through builders the host registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameStep = 1f / 60f;
        /// <summary>GameObjects made while this is set are assets (prefabs): outside every scene, no messages.</summary>
        public static bool BuildingAssets;
        public static string DataPath = "Data";
        public static bool QuitRequested { get; internal set; }
        public static string ActiveSceneName { get; private set; }

        private static readonly List<GameObject> all = new List<GameObject>();
        private static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly List<(MonoBehaviour owner, string method, double at, long seq)> invokes = new List<(MonoBehaviour, string, double, long)>();
        private static long scheduled;
        private static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        private static int loading;
        private static int pendingScene = -1;
        internal static int frame;
        internal static event Action FrameTick;

        internal static void Register(GameObject g) => all.Add(g);
        /// <summary>The scene's root objects, in the order they were made.</summary>
        public static IEnumerable<GameObject> Roots() => SceneObjects().Where(g => g.transform.parent == null);
        internal static IEnumerable<GameObject> SceneObjects() => all.Where(g => !g.destroyed && !g.isAsset).ToList();

        public static void RegisterScene(string name, Action build) => scenes.Add((name, build));

        /// <summary>The host's part: ends the running game (every scene object goes, kept ones too) as a restart would.</summary>
        public static void Reset()
        {
            foreach (GameObject g in Roots().ToList()) DestroyNow(g);
            scenes.Clear();
            routines.Clear();
            invokes.Clear();
            destroys.Clear();
            pendingScene = -1;
            QuitRequested = false;
            PlayerPrefs.Reload();
        }

        /// <summary>The host's part: sets a kept field by name, as Unity's scene loader does.</summary>
        public static void Set(object target, string field, object value)
        {
            FieldInfo f = Cloner.Fields(target.GetType()).FirstOrDefault(x => x.Name == field)
                ?? throw new ArgumentException(target.GetType().Name + " keeps no field " + field);
            Type t = f.FieldType;
            if (value is IEnumerable items && !(value is string) && !t.IsInstanceOfType(value))
            {
                Type item = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
                foreach (object v in items) list.Add(v);
                if (t.IsArray) { Array arr = Array.CreateInstance(item, list.Count); list.CopyTo(arr, 0); value = arr; }
                else value = list;
            }
            f.SetValue(target, value);
            Cloner.FillDefaults(target);
        }
        internal static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);
        internal static void RequestScene(int index) => pendingScene = index;

        /// <summary>Loads a scene now: the old scene's objects go (those kept on load stay), the new one is built, then woken.</summary>
        public static void LoadScene(int index)
        {
            pendingScene = -1;
            foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null && !g.keptOnLoad)) DestroyNow(g);
            ActiveSceneName = scenes[index].name;
            Console.WriteLine("[scene] " + ActiveSceneName + " loaded");
            loading++;
            try { scenes[index].build(); }
            finally { loading--; }
            foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null)) AwakenTree(g);
        }

        /// <summary>Runs one frame: Start, the host's input (as the event system delivers it), Update, coroutines and Invoke, tweens, then the destroys and the scene load that are due.</summary>
        public static void Frame(Action input = null)
        {
            frame++;
            // Time advances a fixed 1/60 s per frame here (frame 90 gives Time.time 1.5); in
            // Unity, Time.time follows the measured length of each frame.
            Time.time = (float)(frame / 60.0);
            var behaviours = SceneObjects().SelectMany(g => g.components.ToList()).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour b in behaviours)
                if (b && !b.started && b.awoken && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
            Exception inputError = null;
            try { input?.Invoke(); }
            catch (Exception ex) { inputError = ex; }
            // Only Start and Update are sent each frame here; Unity's loop also sends FixedUpdate
            // and LateUpdate, which no script receives in this stub.
            foreach (MonoBehaviour b in behaviours)
                if (b && b.started && b.isActiveAndEnabled) Send(b, "Update");
            // Coroutines waiting for a frame or for another coroutine, then the delayed calls that are
            // due (WaitForSeconds and Invoke), in the order they were scheduled.
            foreach (Routine r in routines.Where(r => r.seq == 0).ToList())
                if (Alive(r) && frame >= r.readyFrame && (r.waitFor == null || r.waitFor.done)) Step(r);
            var delayed = routines.Where(r => r.seq != 0 && r.waitUntil <= Time.time + 1e-6).Select(r => (r.waitUntil, r.seq, (Action)(() => { if (Alive(r)) Step(r); })))
                .Concat(invokes.Where(i => i.at <= Time.time + 1e-6).Select(i => (i.at, i.seq, (Action)(() => { invokes.Remove(i); RunInvoke(i.owner, i.method); }))))
                .OrderBy(d => d.Item1).ThenBy(d => d.Item2).ToList();
            foreach (var d in delayed) d.Item3();
            routines.RemoveAll(r => r.done);
            FrameTick?.Invoke();
            foreach (var d in destroys.Where(d => d.at <= Time.time + 1e-6).ToList()) { destroys.Remove(d); DestroyNow(d.obj); }
            if (pendingScene >= 0) LoadScene(pendingScene);
            if (inputError != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(inputError).Throw();
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds * 60);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        private static bool Alive(Routine r)
        {
            if (!r.owner || !r.owner.gameObject.activeInHierarchy) r.done = true;
            return !r.done;
        }

        private static void RunInvoke(MonoBehaviour owner, string method)
        {
            if (!owner) return;
            if (FindMessage(owner.GetType(), method) == null) Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called.");
            else Send(owner, method);
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 0);
            return messages[(type, name)] = m;
        }

        internal static void Send(Component target, string message)
        {
            MethodInfo m = FindMessage(target.GetType(), message);
            if (m == null) return;
            try
            {
                object result = m.Invoke(target, null);
                if (result is IEnumerator e && target is MonoBehaviour mb) StartCoroutine(mb, e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
        }

        private static void Awaken(Component c)
        {
            if (!(c is Behaviour b) || !c || !c.gameObject.activeInHierarchy) return;
            if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
            if (b && b.enabled && b.gameObject.activeInHierarchy) Send(b, "OnEnable");
        }

        internal static void AwakenTree(GameObject root)
        {
            if (loading > 0 || root.isAsset || !root.activeInHierarchy) return;
            foreach (Component c in root.components.ToList()) Awaken(c);
            foreach (Transform child in root.transform.children.ToList()) AwakenTree(child.gameObject);
        }

        private static void DisableTree(GameObject root)
        {
            if (!root.activeSelf) return;
            foreach (Behaviour b in root.components.OfType<Behaviour>().ToList())
                if (b.awoken && b.enabled) Send(b, "OnDisable");
            foreach (Transform child in root.transform.children.ToList()) DisableTree(child.gameObject);
        }

        internal static void ComponentAdded(Component c)
        {
            if (loading == 0 && !c.gameObject.isAsset) Awaken(c);
        }

        internal static void ActiveChanged(GameObject g, bool wasActive)
        {
            if (loading > 0 || g.isAsset || wasActive == g.activeInHierarchy) return;
            if (g.activeInHierarchy) AwakenTree(g);
            else { g.activeSelfFlag = true; DisableTree(g); g.activeSelfFlag = false; }
        }

        internal static void ParentChanged(GameObject g, bool wasActive)
        {
            if (loading > 0 || g.isAsset || wasActive == g.activeInHierarchy) return;
            if (g.activeInHierarchy) AwakenTree(g); else DisableTree(g);
        }

        internal static void ClonesMade(Action clone, Func<GameObject> root)
        {
            loading++;
            try { clone(); }
            finally { loading--; }
            AwakenTree(root());
        }

        internal static void ScheduleDestroy(Object obj, double at) => destroys.Add((obj, at));

        private static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject g)
            {
                if (g.activeInHierarchy && !g.isAsset) DisableTree(g);
                foreach (Transform child in g.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (Behaviour b in g.components.OfType<Behaviour>()) if (b.awoken) Send(b, "OnDestroy");
                g.transform.parent?.children.Remove(g.transform);
                all.Remove(g);
                g.OnDestroyed();
            }
            else if (obj is Component c)
            {
                if (c is Behaviour b && b.awoken) { if (b.isActiveAndEnabled) Send(b, "OnDisable"); Send(b, "OnDestroy"); }
                c.gameObject.components.Remove(c);
            }
            obj.destroyed = true;
            Object.Live.Remove(obj.GetInstanceID());
        }

        private sealed class Routine
        {
            public MonoBehaviour owner;
            public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public int readyFrame;
            public double waitUntil;
            public long seq;
            public Routine waitFor;
            public bool done;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var r = new Routine { owner = owner };
            r.stack.Push(routine);
            Step(r);
            if (!r.done) routines.Add(r);
            return new Coroutine(r);
        }


        private static void Step(Routine r)
        {
            while (!r.done)
            {
                IEnumerator top = r.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); r.done = true; return; }
                if (!moved)
                {
                    r.stack.Pop();
                    if (r.stack.Count == 0) r.done = true;
                    continue;
                }
                r.readyFrame = frame + 1;
                r.waitUntil = 0;
                r.seq = 0;
                r.waitFor = null;
                switch (top.Current)
                {
                    case IEnumerator nested: r.stack.Push(nested); continue;
                    case WaitForSeconds w: r.waitUntil = Time.time + w.seconds; r.seq = ++scheduled; return;
                    case Coroutine c: r.waitFor = (Routine)c.routine; return;
                    default: return;
                }
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time) => invokes.Add((owner, method, Time.time + time, ++scheduled));
    }

    public sealed class Coroutine
    {
        internal readonly object routine;
        internal Coroutine(object routine) => this.routine = routine;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
