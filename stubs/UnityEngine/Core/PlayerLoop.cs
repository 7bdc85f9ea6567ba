// Stand-in for the Unity engine: the frame loop. The host calls PlayerLoop.RunFrame() once a frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal class Invocation { public string method; public float at; public float repeat; }

        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> s_Known = new HashSet<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Object> s_DestroyQueue = new List<Object>();
        static readonly List<(Object obj, float at)> s_Delayed = new List<(Object, float)>();
        static readonly List<(AsyncOperation op, Action<AsyncOperation> cb)> s_Waiting = new List<(AsyncOperation, Action<AsyncOperation>)>();
        static readonly object s_MainLock = new object();
        static readonly List<Action> s_MainThreadQueue = new List<Action>();

        /// <summary>Seconds of game time one frame advances when RunFrame is called without an argument.</summary>
        public static float DefaultDeltaTime = 1f / 30f;

        static int s_MainThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
        internal static bool IsMainThread => System.Threading.Thread.CurrentThread.ManagedThreadId == s_MainThread;

        internal static void Register(MonoBehaviour mb)
        {
            if (s_Known.Add(mb)) s_Behaviours.Add(mb);
        }
        internal static void QueueDestroy(Object o) => s_DestroyQueue.Add(o);
        internal static void QueueDelayedDestroy(Object o, float at) => s_Delayed.Add((o, at));
        internal static void WhenDone(AsyncOperation op, Action<AsyncOperation> cb) => s_Waiting.Add((op, cb));

        /// <summary>Queues an action to run on the loop's thread at the start of the next frame (used by HTTP completions).</summary>
        public static void RunOnMainThread(Action a) { lock (s_MainLock) s_MainThreadQueue.Add(a); }

        /// <summary>Runs one frame with the default frame time.</summary>
        public static void RunFrame() => RunFrame(DefaultDeltaTime);

        /// <summary>Runs one frame: Start, Update, coroutines, Invoke, LateUpdate, end-of-frame coroutines, destroys; advances Time by deltaTime (scaled by Time.timeScale).</summary>
        public static void RunFrame(float deltaTime)
        {
            s_MainThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            Time.Advance(deltaTime);

            Action[] queued;
            lock (s_MainLock) { queued = s_MainThreadQueue.ToArray(); s_MainThreadQueue.Clear(); }
            foreach (var a in queued) Safe(a);

            s_Behaviours.RemoveAll(b => b.m_Destroyed && s_Known.Remove(b));
            var snapshot = s_Behaviours.ToArray();

            foreach (var mb in snapshot)
                if (!mb.m_Started && Live(mb)) Lifecycle.RunStart(mb);

            foreach (var mb in snapshot)
                if (mb.m_Started && Live(mb)) Lifecycle.Call(mb, "Update");

            int frame = Time.frameCount;
            foreach (var co in s_Coroutines.ToArray())
                if (!co.m_Done && !co.IsWaitingEndOfFrame && co.m_LastStepFrame != frame && co.Ready()) { co.m_LastStepFrame = frame; co.Step(); }

            foreach (var mb in snapshot)
            {
                if (mb.m_Destroyed || mb.m_Invokes.Count == 0 || !mb.gameObject.activeInHierarchy) continue;
                foreach (var inv in mb.m_Invokes.ToArray())
                {
                    if (Time.time < inv.at || !mb.m_Invokes.Contains(inv)) continue;
                    if (inv.repeat > 0f) inv.at += inv.repeat; else mb.m_Invokes.Remove(inv);
                    Lifecycle.Call(mb, inv.method);
                }
            }

            foreach (var mb in snapshot)
                if (mb.m_Started && Live(mb)) Lifecycle.Call(mb, "LateUpdate");

            foreach (var co in s_Coroutines.ToArray())
                if (!co.m_Done && co.IsWaitingEndOfFrame) { co.m_LastStepFrame = frame; co.Step(); }
            s_Coroutines.RemoveAll(c => c.m_Done);

            foreach (var w in s_Waiting.ToArray())
                if (w.op.isDone) { s_Waiting.Remove(w); Safe(() => w.cb(w.op)); }

            foreach (var d in s_Delayed.ToArray())
                if (Time.time >= d.at) { s_Delayed.Remove(d); Object.Destroy(d.obj); }

            while (s_DestroyQueue.Count > 0)
            {
                var list = s_DestroyQueue.ToArray();
                s_DestroyQueue.Clear();
                foreach (var o in list) if (o) Object.DestroyImmediate(o);
            }

            SceneManagement.SceneManager.ProcessPending();
        }

        /// <summary>Runs frames until the given game time has passed.</summary>
        public static void RunFor(float seconds)
        {
            float end = Time.time + seconds;
            while (Time.time < end) RunFrame();
        }

        /// <summary>Host call: sends OnApplicationFocus(focus) to every live behaviour, as the engine does when the app gains or loses focus.</summary>
        public static void SendApplicationFocus(bool focus) => Broadcast("OnApplicationFocus", focus);
        /// <summary>Host call: sends OnApplicationPause(paused) to every live behaviour.</summary>
        public static void SendApplicationPause(bool paused) => Broadcast("OnApplicationPause", paused);
        /// <summary>Host call: sends OnApplicationQuit to every live behaviour.</summary>
        public static void SendApplicationQuit() => Broadcast("OnApplicationQuit", null);

        static void Broadcast(string message, object arg)
        {
            foreach (var mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_Awoken || mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy) continue;
                if (arg == null) Lifecycle.Call(mb, message); else Lifecycle.Call(mb, message, arg);
            }
        }

        static bool Live(MonoBehaviour mb) => !mb.m_Destroyed && mb.m_Enabled && mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy;

        static void Safe(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }
    }
}
