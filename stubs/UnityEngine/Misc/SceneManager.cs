// Stand-in for the Unity engine: UnityEngine.SceneManagement (scenes are names; loading one drops the objects of the old scene).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal int m_Handle;
        internal Scene(int handle) { m_Handle = handle; }
        public int handle => m_Handle;
        public string name => SceneManager.NameOf(m_Handle);
        /// <summary>
        /// The path is built from the name under Assets/Scenes; Unity returns the scene's real
        /// asset path.
        /// </summary>
        public string path => "Assets/Scenes/" + name + ".unity";
        public static bool operator ==(Scene a, Scene b) => a.m_Handle == b.m_Handle;
        public static bool operator !=(Scene a, Scene b) => a.m_Handle != b.m_Handle;
        public override bool Equals(object o) => o is Scene s && s.m_Handle == m_Handle;
        public override int GetHashCode() => m_Handle;
    }

    public class SceneManager
    {
        /// <summary>Host setting: scene names in build order (for buildIndex and LoadScene(int)).</summary>
        public static readonly List<string> s_BuildScenes = new List<string>();
        /// <summary>
        /// The starting scene is always handle 1 named Main here; in Unity it is whatever scene was
        /// first loaded.
        /// </summary>
        static readonly Dictionary<int, string> s_Names = new Dictionary<int, string> { { 1, "Main" } };
        internal static readonly List<int> s_Loaded = new List<int> { 1 };
        internal static int s_ActiveHandle = 1;
        static int s_NextHandle = 2;
        internal static float s_LoadTime;
        static readonly List<(string name, LoadSceneMode mode)> s_Pending = new List<(string, LoadSceneMode)>();

        /// <summary>Host hook: called after a scene was loaded, to build its objects (the stand-in has no scene files).</summary>
        public static Action<Scene> SceneBuilder;

        public static event UnityEngine.Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityEngine.Events.UnityAction<Scene> sceneUnloaded;
        public static event UnityEngine.Events.UnityAction<Scene, Scene> activeSceneChanged;

        internal static string NameOf(int h) => s_Names.TryGetValue(h, out var n) ? n : "";
        public static Scene GetActiveScene() => new Scene(s_ActiveHandle);

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(int sceneBuildIndex) => LoadScene(s_BuildScenes[sceneBuildIndex], LoadSceneMode.Single);
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) => LoadScene(s_BuildScenes[sceneBuildIndex], mode);
        public static void LoadScene(string sceneName, LoadSceneMode mode) { s_Pending.Add((sceneName, mode)); }

        static void Unload(int h)
        {
            foreach (var g in GameObject.s_All.ToArray())
                if (g && g.transform.parent == null && g.m_SceneHandle == h && !g.m_DontDestroyOnLoad) Object.DestroyImmediate(g);
            s_Loaded.Remove(h);
            sceneUnloaded?.Invoke(new Scene(h));
        }

        internal static void ProcessPending()
        {
            while (s_Pending.Count > 0)
            {
                var (name, mode) = s_Pending[0];
                s_Pending.RemoveAt(0);
                var old = GetActiveScene();
                if (mode == LoadSceneMode.Single) foreach (var h in s_Loaded.ToArray()) Unload(h);
                int nh = s_NextHandle++;
                s_Names[nh] = name;
                s_Loaded.Add(nh);
                var scene = new Scene(nh);
                if (mode == LoadSceneMode.Single) { s_ActiveHandle = nh; s_LoadTime = Time.time; }
                SceneBuilder?.Invoke(scene);
                sceneLoaded?.Invoke(scene, mode);
                if (mode == LoadSceneMode.Single) activeSceneChanged?.Invoke(old, scene);
            }
        }
    }
}
