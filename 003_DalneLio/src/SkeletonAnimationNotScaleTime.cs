using UnityEngine;

/// <summary>
/// Animates by real frame time, so it keeps moving while Time.timeScale is zero.
/// </summary>
[AddComponentMenu("Spine/SkeletonAnimationNotScaleTime")]
[ExecuteInEditMode]
public class SkeletonAnimationNotScaleTime : SkeletonAnimation
{
#region Spine Animation State
    public override void Update()
    {
        // Use this to work with realtime independent from Time.timeScale (for example, if you want to do slow motion or pausing)
        float deltaTime = Time.unscaledDeltaTime;
        base.Update(deltaTime); // And also don't forget to call this at some point in your custom Update method!
    }
#endregion
}
