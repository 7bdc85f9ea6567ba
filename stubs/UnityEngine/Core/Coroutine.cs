// Stand-in for the Unity engine: coroutines and the yield instructions they wait on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Each Coroutine joins the player loop on creation and keeps a stack of enumerators, so a
    /// yielded IEnumerator runs in place; Step runs until a wait is yielded, and Ready says when
    /// that wait is over.
    /// </summary>
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Root;
        internal string m_MethodName;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal bool m_Done;
        internal int m_LastStepFrame = -1;
        float m_WaitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner; m_Root = routine; m_Stack.Push(routine); m_LastStepFrame = Time.frameCount;
            PlayerLoop.s_Coroutines.Add(this);
        }

        List<Coroutine> m_Waiters;

        // A coroutine that yielded this one resumes as soon as it ends, as in the engine.
        internal void Stop()
        {
            if (m_Done) return;
            m_Done = true;
            m_Owner.m_Coroutines.Remove(this);
            if (m_Waiters == null) return;
            var w = m_Waiters; m_Waiters = null;
            foreach (var c in w)
                if (!c.m_Done && c.m_Wait == this) { c.m_LastStepFrame = Time.frameCount; c.Step(); }
        }

        internal bool IsWaitingEndOfFrame => m_Wait is WaitForEndOfFrame;

        internal bool Ready()
        {
            switch (m_Wait)
            {
                case null: return true;
                case WaitForSeconds _: return Time.time >= m_WaitUntil;
                case CustomYieldInstruction c: return !c.keepWaiting;
                case Coroutine c: return c.m_Done;
                case AsyncOperation a: return a.isDone;
                case WaitForEndOfFrame _: return true;
                default: return true;
            }
        }

        internal void Step()
        {
            if (m_Done) return;
            try
            {
                while (true)
                {
                    if (m_Stack.Count == 0) { Stop(); return; }
                    var top = m_Stack.Peek();
                    if (!top.MoveNext()) { m_Stack.Pop(); continue; }
                    object cur = top.Current;
                    if (cur is CustomYieldInstruction || !(cur is IEnumerator nested))
                    {
                        m_Wait = cur;
                        if (cur is WaitForSeconds w) m_WaitUntil = Time.time + w.m_Seconds;
                        if (cur is Coroutine c) { if (c.m_Done) continue; (c.m_Waiters ?? (c.m_Waiters = new List<Coroutine>())).Add(this); }
                        return;
                    }
                    m_Stack.Push(nested);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Stop();
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_Until;
        public float waitTime { get; set; }
        /// <summary>
        /// The end time is fixed here, so changing waitTime or yielding this instance again does
        /// not restart it; Unity starts the clock on the first check and resets once the wait is
        /// done.
        /// </summary>
        public WaitForSecondsRealtime(float time) { waitTime = time; m_Until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting => Time.realtimeSinceStartup < m_Until;
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => !m_Predicate();
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => m_Predicate();
    }

    public class AsyncOperation : YieldInstruction
    {
        // Resource loads and unloads finish at once here.
        public bool isDone => true;
        public float progress => 1f;
        /// <summary>
        /// Removing a handler does nothing here, unlike Unity.
        /// </summary>
        public event Action<AsyncOperation> completed { add { PlayerLoop.WhenDone(this, value); } remove { } }
    }
}
