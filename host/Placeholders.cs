// Host part: blank placeholder prefabs and objects standing for the missing art. A view's serialized fields
// (public or [SerializeField], of a UnityEngine.Object type; not [HideInInspector], which the code sets) get blank objects, as the scene would hold them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DalneLio.Host
{
    public static class Placeholders
    {
        const int MaxDepth = 3;

        /// <summary>What the missing art holds on some blank objects, because the code looks it up there (Owner.field -> component types).</summary>
        public static readonly Dictionary<string, string[]> Parts = new Dictionary<string, string[]>();
        /// <summary>How many blank elements the missing art holds in some arrays, because the code indexes them (Owner.field -> length).</summary>
        public static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>();
        /// <summary>What the missing art sets on some blank objects, once made and given their parts (Owner.field -> action on the field's value).</summary>
        public static readonly Dictionary<string, Action<object>> Made = new Dictionary<string, Action<object>>();
        static Assembly s_Game;

        public static Assembly Game => s_Game ?? (s_Game = Assembly.Load("DalneLio"));

        /// <summary>The game's type of that simple name (DalneLio.* namespaces first), or null if it is not in the build.</summary>
        public static Type GameType(string name)
        {
            Type[] types;
            try { types = Game.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            return types.Where(t => t.Name == name).OrderBy(t => (t.Namespace ?? "").StartsWith("DalneLio") ? 0 : 1).FirstOrDefault();
        }

        /// <summary>Registers a blank prefab under path whose root carries a Canvas, the marker and the given view.</summary>
        public static GameObject ScenePrefab(string path, string viewName)
        {
            var root = Resources.RegisterPrefab(path, typeof(RectTransform), typeof(Canvas), typeof(CanvasGroup));
            root.AddComponent<SceneRootMarker>().SceneName = path;
            var view = GameType(viewName);
            if (view == null) { HostLog.Write("[host] " + viewName + " is not in the build; " + path + " stays blank"); return root; }
            Fill(root.AddComponent(view), 0);
            return root;
        }

        /// <summary>Registers a blank prefab under path whose root carries the given view (its fields filled).</summary>
        public static GameObject ViewPrefab(string path, string viewName)
        {
            var root = Resources.RegisterPrefab(path, typeof(RectTransform), typeof(Canvas));
            // "View,Part,...": the view with other components the code takes from its object ("child:View": the view on a child).
            var names = viewName.Split(',');
            viewName = names[0];
            foreach (var part in names.Skip(1)) AddPart(root, part, 0);
            var holder = root;
            if (viewName.StartsWith("child:")) { viewName = viewName.Substring(6); holder = new GameObject(viewName, typeof(RectTransform)); holder.transform.SetParent(root.transform, false); }
            var view = GameType(viewName);
            if (view != null) Fill(holder.AddComponent(view), 0);
            return root;
        }

        /// <summary>A blank child object (with a RectTransform) named name under parent.</summary>
        public static GameObject Child(Transform parent, string name)
        {
            var go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent, false);
            return go;
        }

        /// <summary>Fills the serialized fields of c that are unset with blank children of c's object.</summary>
        public static void Fill(Component c, int depth) => Fill(c, c.transform, depth);

        /// <summary>A plain [Serializable] class of the game, whose fields the art fills as a view's.</summary>
        static bool Plain(Type type) => type.IsClass && type.Assembly == Game && type.IsDefined(typeof(SerializableAttribute)) && !typeof(Object).IsAssignableFrom(type);

        static void Fill(object c, Transform at, int depth)
        {
            for (var t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                if (t.Assembly != Game) continue;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || f.IsDefined(typeof(HideInInspector)) || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    object cur = f.GetValue(c);
                    // A plain [Serializable] class (or an array of them): the objects its fields name are filled too.
                    if (cur != null && Plain(f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType))
                        foreach (var one in cur is IList all ? all.Cast<object>() : new[] { cur })
                            if (one != null) Fill(one, at, depth + 1);
                    bool isSet = cur is Object o ? (bool)o : cur != null;
                    if (isSet) continue;
                    // A field of an abstract type holds the concrete one its first part names.
                    var ft = f.FieldType;
                    if (ft.IsAbstract && Parts.TryGetValue(t.Name + "." + f.Name, out var named) && GameType(named[0]) is Type concrete && ft.IsAssignableFrom(concrete)) ft = concrete;
                    object blank = Lengths.TryGetValue(t.Name + "." + f.Name, out var n) ? BlankArray(ft, f.Name, n, at, depth) : Blank(ft, f.Name, at, depth);
                    if (blank == null) continue;
                    f.SetValue(c, blank);
                    if (Parts.TryGetValue(t.Name + "." + f.Name, out var parts))
                        foreach (var one in blank is IList arr ? arr.Cast<object>() : new[] { blank })
                            if (one != null) foreach (var part in parts) AddPart(one is GameObject g ? g : ((Component)one).gameObject, part, depth);
                    if (Made.TryGetValue(t.Name + "." + f.Name, out var made)) made(blank);
                }
            }
        }

        public static void AddPart(GameObject go, string typeName, int depth)
        {
            // "parent" puts the object under a holder of its own (the code shows and hides it through its parent).
            if (typeName == "parent") { var holder = new GameObject(go.name + "Holder", typeof(RectTransform)); holder.transform.SetParent(go.transform.parent, false); go.transform.SetParent(holder.transform, false); return; }
            // "child:Type" puts the part on a new child object named Type, "child:Name=Type" on one named Name.
            if (typeName.StartsWith("child:")) { var spec = typeName.Substring(6).Split('='); var child = new GameObject(spec[0], typeof(RectTransform)); child.transform.SetParent(go.transform, false); go = child; typeName = spec[spec.Length - 1]; }
            var type = GameType(typeName) ?? typeof(Canvas).Assembly.GetType("UnityEngine." + typeName) ?? typeof(Canvas).Assembly.GetType("UnityEngine.UI." + typeName);
            if (type == null || go.GetComponent(type) != null) return;
            var comp = go.AddComponent(type);
            if (comp is MonoBehaviour) Fill(comp, depth + 1);
        }

        static object BlankArray(Type type, string name, int n, Transform parent, int depth)
        {
            // An array, or a List<T> the art fills the same way.
            var element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
            var a = type.IsArray ? (IList)Array.CreateInstance(element, n) : (IList)Activator.CreateInstance(type);
            for (int i = 0; i < n; i++) { var one = Blank(element, name + i, parent, depth); if (type.IsArray) a[i] = one; else a.Add(one); }
            return a;
        }

        static object Blank(Type type, string name, Transform parent, int depth)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            if (!typeof(Object).IsAssignableFrom(type)) return null;
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                if (depth >= MaxDepth || type.IsAbstract) return null;
                var go = new GameObject(name.TrimStart('_'));
                go.AddComponent<RectTransform>();
                go.transform.SetParent(parent, false);
                if (type == typeof(GameObject)) return go;
                var comp = go.GetComponent(type) ?? go.AddComponent(type);
                Fill(comp, depth + 1);
                return comp;
            }
            if (typeof(ScriptableObject).IsAssignableFrom(type)) return type.IsAbstract ? null : ScriptableObject.CreateInstance(type);
            if (type.IsAbstract || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            return Activator.CreateInstance(type, true);
        }

        /// <summary>Resources.Load of a path nothing is registered under: a blank prefab / asset, logged once.</summary>
        public static Object Provide(string path, Type type)
        {
            Object asset = null;
            if (type == typeof(Object) || type == typeof(GameObject)) asset = Resources.RegisterPrefab(path, typeof(RectTransform));
            else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract) asset = ScriptableObject.CreateInstance(type);
            else if (!typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null) asset = (Object)Activator.CreateInstance(type);
            HostLog.Write("[host] Resources.Load(\"" + path + "\"): " + (asset != null ? "blank " + type.Name : "nothing"));
            return asset;
        }
    }
}
