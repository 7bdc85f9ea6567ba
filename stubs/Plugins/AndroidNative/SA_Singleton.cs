// Stand-in for the Android Native plug-in's SA_Singleton<T> (Stan's Assets): one component of T per
// program, found in the scene or made on a new GameObject at first use.
using UnityEngine;

public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = Object.FindObjectOfType(typeof(T)) as T;
                if (_instance == null) _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return _instance;
        }
    }

    public static T instance { get { return Instance; } }

    public static bool HasInstance { get { return _instance != null || Object.FindObjectOfType(typeof(T)) != null; } }
}
