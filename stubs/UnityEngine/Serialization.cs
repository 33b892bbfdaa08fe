// Stand-in for Unity's serializer (written from the game's calls): which fields Unity keeps
// (public or [SerializeField], of [Serializable] types), Instantiate's copy of them with
// references into the original hierarchy pointed at the clone, and JsonUtility, whose JSON is
// written and read by System.Text.Json. An Object reference is kept as its instance ID.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    internal static class Cloner
    {
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        internal static FieldInfo[] Fields(Type type)
        {
            if (fieldCache.TryGetValue(type, out FieldInfo[] cached)) return cached;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly && !f.IsNotSerialized && Kept(f.FieldType))
                        list.Add(f);
            return fieldCache[type] = list.ToArray();
        }

        /// <summary>
        /// Looser than Unity: any struct counts, not only [Serializable] or built-in ones, and
        /// nested collections such as a list of arrays are kept, which Unity's serializer skips.
        /// </summary>
        internal static bool Kept(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsValueType || typeof(Object).IsAssignableFrom(t)
            || (t.IsArray && Kept(t.GetElementType()))
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Kept(t.GetGenericArguments()[0]))
            || (typeof(IDictionary).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute)))
            || (t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute)) && !typeof(Delegate).IsAssignableFrom(t));

        /// <summary>As Unity's serializer leaves no kept field null: strings, arrays, lists and [Serializable] classes get empty values.</summary>
        internal static void FillDefaults(object target, int depth = 0)
        {
            // Stops at nesting depth 7, below the depth of 10 at which Unity's serializer stops.
            if (depth > 7) return;
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                Type t = f.FieldType;
                object value = f.GetValue(target);
                if (value is IEnumerable items && !(value is string))
                    foreach (object item in items) { if (item != null && !(item is Object) && item.GetType().IsClass) FillDefaults(item, depth + 1); }
                else if (value != null && t.IsClass && !(value is Object) && !(value is string)) FillDefaults(value, depth + 1);
                if (value != null || typeof(Object).IsAssignableFrom(t)) continue;
                if (t == typeof(string)) f.SetValue(target, "");
                else if (t.IsArray) f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsClass)
                {
                    object made = Activator.CreateInstance(t, true);
                    if (!(made is IList) && !(made is IDictionary)) FillDefaults(made, depth + 1);
                    f.SetValue(target, made);
                }
            }
        }

        internal static GameObject CloneHierarchy(GameObject source, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = null;
            Engine.ClonesMade(() =>
            {
                copy = CopyTree(source, map);
                copy.name = source.name + "(Clone)";
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, pair.Value, map);
                copy.transform.SetParent(parent, false);
            }, () => copy);
            return copy;
        }

        internal static ScriptableObject CloneAsset(ScriptableObject source)
        {
            var copy = (ScriptableObject)Activator.CreateInstance(source.GetType(), true);
            CopyFields(source, copy, new Dictionary<Object, Object>());
            copy.name = source.name + "(Clone)";
            return copy;
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var g = new GameObject(source.name) { activeSelfFlag = source.activeSelf };
            map[source] = g;
            map[source.transform] = g.transform;
            g.transform.localPosition = source.transform.localPosition;
            g.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Skip(1))
            {
                var made = (Component)Activator.CreateInstance(c.GetType(), true);
                made.gameObjectRef = g;
                if (c is Behaviour b) ((Behaviour)made).SetEnabledSilently(b.enabled);
                g.components.Add(made);
                map[c] = made;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent(g.transform, false);
            return g;
        }

        internal static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(from.GetType())) f.SetValue(to, Copy(f.GetValue(from), map));
        }

        private static object Copy(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case string _: return value;
                case Array a:
                    Array arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) arr.SetValue(Copy(a.GetValue(i), map), i);
                    return arr;
                case IDictionary d:
                    var dict = (IDictionary)Activator.CreateInstance(d.GetType());
                    foreach (DictionaryEntry e in d) dict[Copy(e.Key, map)] = Copy(e.Value, map);
                    return dict;
                case IList l:
                    var list = (IList)Activator.CreateInstance(l.GetType());
                    foreach (object item in l) list.Add(Copy(item, map));
                    return list;
            }
            Type t = value.GetType();
            if (t.IsValueType) return value;
            object copy = Activator.CreateInstance(t, true);
            CopyFields(value, copy, map);
            return copy;
        }
    }

    public static class JsonUtility
    {
        /// <summary>
        /// Any value is written as it comes, so a top-level array or list turns into a JSON array;
        /// Unity's ToJson only takes an object or struct and gives "{}" for an array.
        /// </summary>
        public static string ToJson(object obj) => ToNode(obj, obj.GetType()).ToJsonString();

        /// <summary>
        /// A top-level JSON array is read into an array or List&lt;T&gt; here, where Unity's
        /// FromJson rejects it with an ArgumentException.
        /// </summary>
        public static T FromJson<T>(string json) => (T)FromNode(JsonNode.Parse(json), typeof(T));

        private static JsonNode ToNode(object value, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type))
                return new JsonObject { ["instanceID"] = value is Object o && o ? o.GetInstanceID() : 0 };
            if (value == null) return type == typeof(string) ? JsonValue.Create("") : ToNode(Activator.CreateInstance(type, true), type);
            if (type.IsEnum) return JsonValue.Create(Convert.ToInt32(value));
            if (type.IsPrimitive || type == typeof(string)) return System.Text.Json.JsonSerializer.SerializeToNode(value, type);
            if (value is IList list)
            {
                Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var array = new JsonArray();
                foreach (object v in list) array.Add(ToNode(v, item));
                return array;
            }
            var obj = new JsonObject();
            foreach (FieldInfo f in Cloner.Fields(type)) obj[f.Name] = ToNode(f.GetValue(value), f.FieldType);
            return obj;
        }

        private static object FromNode(JsonNode node, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type))
                return node?["instanceID"] != null && Object.Live.TryGetValue((int)node["instanceID"], out Object o) && type.IsInstanceOfType(o) ? o : null;
            if (node == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsEnum) return Enum.ToObject(type, (int)node);
            if (type.IsPrimitive || type == typeof(string)) return System.Text.Json.JsonSerializer.Deserialize(node, type);
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = node.AsArray().Select(n => FromNode(n, item)).ToList();
                if (type.IsArray)
                {
                    Array arr = Array.CreateInstance(item, items.Count);
                    for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                    return arr;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (object v in items) list.Add(v);
                return list;
            }
            object result = Activator.CreateInstance(type, true);
            Cloner.FillDefaults(result);
            foreach (FieldInfo f in Cloner.Fields(type))
                if (node is JsonObject jo && jo.ContainsKey(f.Name)) f.SetValue(result, FromNode(jo[f.Name], f.FieldType));
            return result;
        }
    }
}
