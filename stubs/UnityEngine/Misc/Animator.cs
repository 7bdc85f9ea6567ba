// Stand-in for the Unity engine: Animator (parameters and the current state kept; nothing is animated).
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal int m_Name;
        internal float m_Time;
        public bool IsName(string name) => Animator.StringToHash(name) == m_Name;
        public int shortNameHash => m_Name;
        public float normalizedTime => 1f;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        int m_State;

        public static int StringToHash(string name) { unchecked { int h = 17; foreach (char c in name ?? "") h = h * 31 + c; return h; } }

        public float speed { get; set; } = 1f;
        public void SetFloat(string name, float value) => m_Params[StringToHash(name)] = value;
        public float GetFloat(string name) => m_Params.TryGetValue(StringToHash(name), out var v) && v is float f ? f : 0f;
        public void SetInteger(string name, int value) => m_Params[StringToHash(name)] = value;
        public int GetInteger(string name) => m_Params.TryGetValue(StringToHash(name), out var v) && v is int i ? i : 0;
        public void SetBool(string name, bool value) => m_Params[StringToHash(name)] = value;
        public bool GetBool(string name) => m_Params.TryGetValue(StringToHash(name), out var v) && v is bool b && b;
        public void SetTrigger(string name) => m_Params[StringToHash(name)] = true;
        public void ResetTrigger(string name) => m_Params.Remove(StringToHash(name));
        public void Play(string stateName) => m_State = StringToHash(stateName);
        public void Play(string stateName, int layer, float normalizedTime) => m_State = StringToHash(stateName);
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { m_Name = m_State };
    }
}
