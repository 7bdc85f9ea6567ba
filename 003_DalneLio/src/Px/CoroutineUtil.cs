using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Runs coroutines for plain classes (models, scene manager, view events) on one hidden object
    /// that lives across scenes.
    /// </summary>
    public class CoroutineUtil : MonoBehaviour
    {
        private static CoroutineUtil _instance;

        public static CoroutineUtil Instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject(typeof(CoroutineUtil).Name);
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<CoroutineUtil>();
                }
                return _instance;
            }
        }

        public static Coroutine StartMonoCoroutine(IEnumerator routine)
        {
            return Instance.StartCoroutine(routine);
        }

        public static void StopMonoCoroutine(IEnumerator routine)
        {
            if (routine != null && _instance != null)
                _instance.StopCoroutine(routine);
        }

        public static void StopMonoCoroutineAll()
        {
            if (_instance != null)
                _instance.StopAllCoroutines();
        }

        /// <summary>A wait in real time, not affected by Time.timeScale.</summary>
        public static WaitForRealSeconds WaitForRealSeconds(float seconds)
        {
            return new WaitForRealSeconds(seconds);
        }

        void OnDestroy()
        {
            if (_instance == this)
                _instance = null;
        }
    }
}
