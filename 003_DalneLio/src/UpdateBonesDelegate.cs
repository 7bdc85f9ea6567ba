/// <summary>
/// Callback signature for bone-update events; it takes a SkeletonRenderer.
/// </summary>
public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);
