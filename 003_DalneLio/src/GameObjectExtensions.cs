using UnityEngine;

/// <summary>Small GameObject helpers the views use.</summary>
public static class GameObjectExtensions
{
    /// <summary>Whether the object is shown, i.e. active with all its parents.</summary>
    public static bool IsActive(this GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    /// <summary>Puts the object and all its children on layer (e.g. to render them by another camera).</summary>
    public static void SetChildrenLayers(this GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform)
            child.gameObject.SetChildrenLayers(layer);
    }

    public static void SetLayerRecursively(this GameObject go, int layer)
    {
        go.SetChildrenLayers(layer);
    }

    /// <summary>Destroys every child of the object (the object itself stays).</summary>
    public static void RemoveAllChildren(this GameObject go)
    {
        Transform t = go.transform;
        for (int i = t.childCount - 1; i >= 0; i--)
            Object.Destroy(t.GetChild(i).gameObject);
    }
}
