using UnityEngine;

/// <summary>GameObject helper for containers filled at run time.</summary>
public static class GameObjectChildrenExtensions
{
    /// <summary>Destroys every child of the object (the object itself stays).</summary>
    public static void RemoveAllChildren(this GameObject go)
    {
        Transform t = go.transform;
        for (int i = t.childCount - 1; i >= 0; i--)
            Object.Destroy(t.GetChild(i).gameObject);
    }
}
