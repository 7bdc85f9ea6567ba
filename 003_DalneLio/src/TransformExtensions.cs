using UnityEngine;

/// <summary>Small Transform helpers the views use.</summary>
public static class TransformExtensions
{
    /// <summary>Moves the transform to world height y, keeping x and z.</summary>
    public static void SetPositionY(this Transform transform, float y)
    {
        Vector3 position = transform.position;
        position.y = y;
        transform.position = position;
    }
}
