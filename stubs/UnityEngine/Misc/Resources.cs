// Stand-in for the Unity engine: UnityEngine.Resources. Nothing is loaded from disk; the host registers placeholder assets with Resources.Register.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Host call: makes Resources.Load(path) return this object (a GameObject prefab, Sprite, TextAsset, ...).
        /// A GameObject registered here becomes a prefab asset: it leaves the scene and gets no messages; Instantiate makes live copies.</summary>
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject go) go.MarkAsset();
            s_Assets[Normalize(path)] = asset;
        }
        /// <summary>Host call: registers a blank prefab (a GameObject with the given components, a RectTransform if asked) under path and returns it.</summary>
        public static GameObject RegisterPrefab(string path, params Type[] components)
        {
            var go = new GameObject(Normalize(path).Split('/').Last(), Array.IndexOf(components, typeof(RectTransform)) >= 0);
            go.MarkAsset();
            foreach (var t in components) if (t != typeof(RectTransform)) go.AddComponent(t);
            s_Assets[Normalize(path)] = go;
            return go;
        }
        /// <summary>Host call: forgets what was registered.</summary>
        public static void Clear() => s_Assets.Clear();
        /// <summary>Host hook: asked for a path that nothing is registered under; may return an asset (registered as by Register) or null.</summary>
        public static Func<string, Type, Object> Provider;

        static string Normalize(string p) => (p ?? "").Replace('\\', '/').Trim('/');
        internal static IEnumerable<Object> LoadedObjects() => s_Assets.Values.Where(o => o && !(o is GameObject));

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = Normalize(path);
            if (s_Assets.TryGetValue(key, out var o) && o && systemTypeInstance.IsInstanceOfType(o)) return o;
            if (Provider != null)
            {
                var p = Provider(key, systemTypeInstance);
                if (p && systemTypeInstance.IsInstanceOfType(p)) { Register(key, p); return p; }
            }
            return null;
        }
        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest { asset = Load(path, type) };
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).Cast<T>().ToArray();
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string key = Normalize(path);
            return s_Assets.Where(kv => (key.Length == 0 || kv.Key.StartsWith(key + "/", StringComparison.OrdinalIgnoreCase) || kv.Key.Equals(key, StringComparison.OrdinalIgnoreCase)) && kv.Value && systemTypeInstance.IsInstanceOfType(kv.Value))
                .Select(kv => kv.Value).ToArray();
        }
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
