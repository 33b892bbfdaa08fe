// Stand-in for Unity's UnityEngine.Events (written from the game's calls): listeners added in
// code, and the persistent listeners a scene holds (a target object, a method name and either the
// event's own arguments or a fixed argument), which Instantiate copies with the rest.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public class PersistentCall
    {
        public Object target;
        public string methodName;
        public bool fixedArgument;
        public Object objectArgument;
        public string valueArgument;

        internal void Invoke(object[] eventArgs)
        {
            if (!target) return;
            object argument = objectArgument ? objectArgument : (object)valueArgument;
            object[] offered = fixedArgument ? new[] { argument } : eventArgs;
            bool Fits(ParameterInfo[] ps) => ps.Length <= offered.Length && ps.Select((p, i) => offered[i] == null || offered[i] is string || p.ParameterType.IsInstanceOfType(offered[i])).All(x => x);
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.Name == methodName).OrderByDescending(m => m.GetParameters().Length)
                .First(m => Fits(m.GetParameters()));
            ParameterInfo[] ps = method.GetParameters();
            object[] args = fixedArgument && ps.Length == 1 ? new[] { Convert(argument, ps[0].ParameterType) } : eventArgs.Take(ps.Length).ToArray();
            try { method.Invoke(target, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        private static object Convert(object value, Type type) =>
            value is string s && type != typeof(string) ? System.Convert.ChangeType(s, type, System.Globalization.CultureInfo.InvariantCulture) : value;
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] private List<PersistentCall> persistentCalls = new List<PersistentCall>();
        private readonly List<Delegate> listeners = new List<Delegate>();

        /// <summary>The host's part: a listener the scene holds, called with the event's own arguments (or none).</summary>
        public void AddPersistentListener(Object target, string methodName) =>
            persistentCalls.Add(new PersistentCall { target = target, methodName = methodName });

        /// <summary>The host's part: a listener the scene holds, called with a fixed argument.</summary>
        public void AddPersistentListener(Object target, string methodName, object argument) =>
            persistentCalls.Add(new PersistentCall
            {
                target = target, methodName = methodName, fixedArgument = true,
                objectArgument = argument as Object,
                valueArgument = argument is Object ? null : System.Convert.ToString(argument, System.Globalization.CultureInfo.InvariantCulture),
            });

        protected void Add(Delegate call) => listeners.Add(call);
        /// <summary>
        /// Only the last matching copy of the listener goes, so a listener added twice still runs
        /// once more; Unity's RemoveListener takes out every matching copy.
        /// </summary>
        protected void Remove(Delegate call)
        {
            int i = listeners.LastIndexOf(call);
            if (i >= 0) listeners.RemoveAt(i);
        }
        public void RemoveAllListeners() => listeners.Clear();

        /// <summary>Calls every listener; one that throws is logged and the others still run, and one whose target was destroyed is skipped.</summary>
        protected void InvokeAll(params object[] args)
        {
            // Unity's Invoke lets a listener's exception leave Invoke and skips the listeners
            // after it, where this stub logs it and goes on.
            foreach (PersistentCall call in persistentCalls.ToList())
            {
                try { call.Invoke(args); }
                catch (Exception ex) { Debug.LogException(ex); }
            }
            foreach (Delegate call in listeners.ToList())
            {
                if (call.Target is Object target && !target) continue;
                try { call.DynamicInvoke(args); }
                catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => Add(call);
        public void RemoveListener(UnityAction call) => Remove(call);
        public void Invoke() => InvokeAll();
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => Add(call);
        public void RemoveListener(UnityAction<T0> call) => Remove(call);
        public void Invoke(T0 arg0) => InvokeAll(arg0);
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) => Add(call);
        public void RemoveListener(UnityAction<T0, T1> call) => Remove(call);
        public void Invoke(T0 arg0, T1 arg1) => InvokeAll(arg0, arg1);
    }
}
