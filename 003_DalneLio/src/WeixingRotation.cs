/*
 * Each frame while enabled, sets the local rotation to beginRot plus (endRot - beginRot) times
 * RotCurve at a time t that rises from 0 to 1 over TweenTime and then starts again. Interpolation
 * is done per Euler component, so curve values outside 0 to 1 overshoot the two rotations.
 */
using UnityEngine;

public class WeixingRotation : MonoBehaviour
{
    /// <summary>
    /// Set by OnEnable and OnDisable; the elapsed time is kept, so re-enabling resumes the cycle
    /// where it stopped.
    /// </summary>
    bool isCanTweenRot = false;


    public AnimationCurve RotCurve;
    float deltaTime = 0;
    Vector3 RotDist
    {
        get { return ToRot - FromRot; }
    }
    float RotVal
    {
        get { return RotCurve.Evaluate(CurTime); }
    }

    public Vector3 beginRot = Vector3.zero;
    public Vector3 endRot = Vector3.zero;
    public float TweenTime = 1f;

    void OnEnable()
    {
        isCanTweenRot = true;
    }

    void OnDisable()
    {
        isCanTweenRot = false;
    }

    float CurTime
    {
        get { 
            // The overshoot is dropped rather than carried over: with TweenTime 1 and 1.02 seconds
            // elapsed, t restarts at exactly 0.
            if (deltaTime > TweenTime) { deltaTime = 0; }
            return deltaTime / TweenTime; }
    }
    Vector3 FromRot { get { return beginRot; } }
    Vector3 ToRot { get { return endRot; } }

    void UpdateRot()
    {
        if (!isCanTweenRot || RotCurve == null)
            return;

        deltaTime += Time.deltaTime;
        transform.localRotation = Quaternion.Euler(FromRot + RotDist * RotVal);
    }

    void Update()
    {
        UpdateRot();
    }
}
