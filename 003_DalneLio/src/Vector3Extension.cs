using UnityEngine;

public static class Vector3Extension
{
    /// <summary>
    /// A copy of the vector with y replaced, e.g. localPosition = localPosition.SetPositionY(0).
    /// </summary>
    public static Vector3 SetPositionY(this Vector3 vector, float y)
    {
        return new Vector3(vector.x, y, vector.z);
    }
}
