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
}
