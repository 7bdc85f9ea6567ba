// Stand-in for the Unity engine: UnityEngine.Application. Paths live under Application.RootFolder, which the host sets.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public class Application
    {
        static string s_Root;

        /// <summary>Host setting: the folder under which dataPath, persistentDataPath, temporaryCachePath and streamingAssetsPath lie.</summary>
        public static string RootFolder
        {
            get { if (s_Root == null) s_Root = Path.Combine(Path.GetTempPath(), "UnityStandIn"); return s_Root; }
            set { s_Root = value; }
        }
        static string Sub(string name) { var p = Path.Combine(RootFolder, name); Directory.CreateDirectory(p); return p.Replace('\\', '/'); }
        public static string persistentDataPath => Sub("Persistent");

        /// <summary>Host settings.</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string version { get; set; } = "1.0.0";
        public static bool isPlaying => true;
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>True once Quit was called; the host may stop its loop then.</summary>
        public static bool QuitRequested { get; private set; }
        public static void Quit() { QuitRequested = true; }
        public static void Quit(int exitCode) { QuitRequested = true; }
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        // logMessageReceived runs on the loop's thread (queued when logged elsewhere); the threaded one runs at once.
        internal static void RaiseLog(string c, string s, LogType t)
        {
            logMessageReceivedThreaded?.Invoke(c, s, t);
            var h = logMessageReceived;
            if (h == null) return;
            if (PlayerLoop.IsMainThread) h(c, s, t);
            else PlayerLoop.RunOnMainThread(() => logMessageReceived?.Invoke(c, s, t));
        }
    }
}
