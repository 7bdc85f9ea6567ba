// Stand-in for the Unity engine: UnityEngine.MonoBehaviour (coroutines, Invoke) run by PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_Started;
        [NonSerialized] internal bool m_EnableCalled;
        [NonSerialized] internal List<Coroutine> m_Coroutines = new List<Coroutine>();
        [NonSerialized] internal List<PlayerLoop.Invocation> m_Invokes = new List<PlayerLoop.Invocation>();

        public bool useGUILayout { get; set; } = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!isActiveAndEnabled && !gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            m_Coroutines.Add(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var e = Lifecycle.CallByNameResult(this, methodName, value) as IEnumerator;
            if (e == null) return null;
            var co = StartCoroutine(e);
            if (co != null) co.m_MethodName = methodName;
            return co;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        public void StopCoroutine(IEnumerator routine)
        {
            if (routine == null) return;
            foreach (var c in m_Coroutines.ToArray()) if (c.m_Root == routine) c.Stop();
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.m_Owner == this) routine.Stop(); }
        public void StopCoroutine(string methodName) { foreach (var c in m_Coroutines.ToArray()) if (c.m_MethodName == methodName) c.Stop(); }
        public void StopAllCoroutines() { foreach (var c in m_Coroutines.ToArray()) c.Stop(); m_Coroutines.Clear(); }

        public void Invoke(string methodName, float time) => m_Invokes.Add(new PlayerLoop.Invocation { method = methodName, at = Time.time + time, repeat = -1f });
        /// <summary>
        /// A repeatRate of zero or less is accepted here and gives a single call, since the loop
        /// repeats an entry only when repeat is above zero; Unity instead throws for a repeat rate
        /// that is not above a tiny positive minimum.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) => m_Invokes.Add(new PlayerLoop.Invocation { method = methodName, at = Time.time + time, repeat = repeatRate });
        public void CancelInvoke() => m_Invokes.Clear();
        public void CancelInvoke(string methodName) => m_Invokes.RemoveAll(i => i.method == methodName);
        public bool IsInvoking() => m_Invokes.Count > 0;
        public bool IsInvoking(string methodName) => m_Invokes.Exists(i => i.method == methodName);

        public static void print(object message) => Debug.Log(message);
    }
}
