/*
 * Gives each MonoBehaviour subclass a lazily found static instance. The first access searches the
 * scene with FindObjectOfType, and if none exists it logs an error and returns null. OnDestroy
 * clears the reference so the next access searches again.
 */
using UnityEngine;
public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour 
{
    private static T _instance;
    public static T Instance
    {
        get 
        {
            if (Singleton<T>._instance == null)
            {
                Singleton<T>._instance = (T)FindObjectOfType(typeof(T));

                if (Singleton<T>._instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(T) +
                       " is needed in the scene, but there is none.");
                }
            }

            return Singleton<T>._instance;
        }
    }

    protected Singleton() { }

    protected virtual void OnDestroy()
    {
        Singleton<T>._instance = null;
    }
}
