// Stand-in for the Unity engine: calls the MonoBehaviour messages (Awake, OnEnable, Start, Update, ...) found by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Finds message methods by reflection, caching the result per type, name and parameter count,
    /// and calls them with their exceptions logged. Flags on each MonoBehaviour make Awake run once
    /// and pair OnEnable with OnDisable. Activation changes collect scripts parents first and skip
    /// children that are inactive themselves.
    /// </summary>
    internal static class Lifecycle
    {
        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static MethodInfo Find(Type type, string name, int argc = 0)
        {
            var key = (type, argc == 0 ? name : name + "/" + argc);
            if (s_Methods.TryGetValue(key, out var m)) return m;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (var mi in t.GetMethods(Flags))
                    if (mi.Name == name && mi.GetParameters().Length == argc && !mi.IsGenericMethodDefinition) { m = mi; break; }
                if (m != null) break;
            }
            s_Methods[key] = m;
            return m;
        }

        internal static object Call(MonoBehaviour mb, string name)
        {
            var m = Find(mb.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            return null;
        }
        internal static void Call(MonoBehaviour mb, string name, object arg)
        {
            var m = Find(mb.GetType(), name, 1);
            if (m == null) return;
            try { m.Invoke(mb, new[] { arg }); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
        }
        internal static bool CallByName(MonoBehaviour mb, string name, object arg)
        {
            var m = Find(mb.GetType(), name, 1) ?? Find(mb.GetType(), name, 0);
            if (m == null) return false;
            try { m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            return true;
        }
        internal static object CallByNameResult(MonoBehaviour mb, string name, object arg)
        {
            var m = (arg != null ? Find(mb.GetType(), name, 1) : null) ?? Find(mb.GetType(), name, 0) ?? Find(mb.GetType(), name, 1);
            if (m == null) return null;
            try { return m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            return null;
        }

        static void Awake(MonoBehaviour mb)
        {
            if (mb.m_Awoken) return;
            mb.m_Awoken = true;
            Call(mb, "Awake");
        }
        static void Enable(MonoBehaviour mb)
        {
            if (mb.m_EnableCalled || mb.m_Destroyed) return;
            mb.m_EnableCalled = true;
            PlayerLoop.Register(mb);
            Call(mb, "OnEnable");
        }
        static void Disable(MonoBehaviour mb)
        {
            if (!mb.m_EnableCalled) return;
            mb.m_EnableCalled = false;
            Call(mb, "OnDisable");
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour mb && c.gameObject.activeInHierarchy)
            {
                Awake(mb);
                if (mb.m_Enabled && !mb.m_Destroyed && mb.gameObject.activeInHierarchy) Enable(mb);
            }
        }

        // Runs Awake/OnEnable on a whole new hierarchy (after Instantiate), parents first.
        internal static void HierarchyCreated(GameObject root)
        {
            if (root.activeInHierarchy) HierarchyActiveChanged(root, true);
        }

        internal static void HierarchyActiveChanged(GameObject go, bool active)
        {
            var list = new List<MonoBehaviour>();
            Collect(go, list);
            if (active)
            {
                foreach (var mb in list)
                {
                    if (mb.m_Destroyed || !mb.gameObject.activeInHierarchy) continue;
                    Awake(mb);
                    if (mb.m_Enabled && !mb.m_Destroyed && mb.gameObject.activeInHierarchy) Enable(mb);
                }
            }
            else
            {
                foreach (var mb in list)
                {
                    if (mb.m_Destroyed) continue;
                    Disable(mb);
                    mb.StopAllCoroutines();
                }
            }
        }
        static void Collect(GameObject go, List<MonoBehaviour> list)
        {
            foreach (var c in go.m_Components.ToArray()) if (c is MonoBehaviour mb) list.Add(mb);
            foreach (var ch in go.transform.m_Children.ToArray())
                if (ch.m_GameObject.m_ActiveSelf) Collect(ch.m_GameObject, list);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || b.m_GameObject == null || !b.m_GameObject.activeInHierarchy) return;
            if (b.m_Enabled) { Awake(mb); Enable(mb); }
            else Disable(mb);
        }

        internal static void ParentChanged(Transform t)
        {
            // Only this object's own scripts are told; Unity also sends it to every descendant,
            // whose indirect parent changed.
            foreach (var c in t.m_GameObject.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.m_Awoken && !mb.m_Destroyed) Call(mb, "OnTransformParentChanged");
        }

        internal static void DestroyComponent(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.m_Destroyed) return;
            Disable(mb);
            mb.StopAllCoroutines();
            mb.CancelInvoke();
            if (mb.m_Awoken) Call(mb, "OnDestroy");
            mb.m_Destroyed = true;
        }

        // ScriptableObjects get Awake and OnEnable when created (they have no GameObject).
        internal static void ScriptableCreated(ScriptableObject so)
        {
            foreach (var n in new[] { "Awake", "OnEnable" })
            {
                MethodInfo m = null;
                for (var t = so.GetType(); t != null && t != typeof(ScriptableObject) && m == null; t = t.BaseType)
                    foreach (var mi in t.GetMethods(Flags)) if (mi.Name == n && mi.GetParameters().Length == 0) { m = mi; break; }
                if (m == null) continue;
                try { m.Invoke(so, null); } catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
        }

        internal static void RunStart(MonoBehaviour mb)
        {
            mb.m_Started = true;
            var m = Find(mb.GetType(), "Start");
            if (m == null) return;
            object r = null;
            try { r = m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            if (r is IEnumerator e2 && !mb.m_Destroyed) mb.StartCoroutine(e2);
        }
    }
}
