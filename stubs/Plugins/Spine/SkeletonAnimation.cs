// Stand-in for spine-unity's components (SkeletonDataAsset, SkeletonRenderer, SkeletonAnimation,
// SkeletonExtensions; global namespace as the project's ISkeletonAnimation / UpdateBonesDelegate
// expect). No mesh is drawn; SkeletonAnimation advances its AnimationState on the frame loop so the
// state's callbacks run.
using Spine;
using UnityEngine;
using AnimationState = Spine.AnimationState;

public class SkeletonDataAsset : ScriptableObject
{
    public float defaultMix;
    SkeletonData skeletonData;

    public SkeletonData GetSkeletonData(bool quiet)
    {
        if (skeletonData == null) skeletonData = new SkeletonData { name = name };
        return skeletonData;
    }
}

public class SkeletonRenderer : MonoBehaviour
{
    public SkeletonDataAsset skeletonDataAsset;
    public string initialSkinName;
    [System.NonSerialized] public bool valid;
    Skeleton _skeleton;

    public Skeleton skeleton
    {
        get { if (_skeleton == null) Reset(); return _skeleton; }
        set { _skeleton = value; }
    }

    public Skeleton Skeleton { get { return skeleton; } }

    // Builds the skeleton from the data asset (an empty one when there is none).
    public virtual void Reset()
    {
        var data = skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(false) : new SkeletonData { name = name };
        _skeleton = new Skeleton(data);
        valid = true;
    }

    public virtual void Awake()
    {
        Reset();
    }

    public virtual void LateUpdate() { }
}

public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation
{
    public float timeScale = 1;
    public bool loop;
    [SerializeField] protected string _animationName;
    AnimationState _state;

    public event UpdateBonesDelegate UpdateLocal;
    public event UpdateBonesDelegate UpdateWorld;
    public event UpdateBonesDelegate UpdateComplete;

    public AnimationState state
    {
        get { if (_state == null) Reset(); return _state; }
        set { _state = value; }
    }

    // The name of track 0's animation; setting it plays that animation with the current loop flag.
    public string AnimationName
    {
        get
        {
            var entry = state.GetCurrent(0);
            return entry == null ? null : entry.Animation.Name;
        }
        set
        {
            var entry = state.GetCurrent(0);
            if (entry != null && entry.Animation.Name == value && entry.Loop == loop) return;
            _animationName = value;
            if (string.IsNullOrEmpty(value)) state.ClearTrack(0);
            else state.SetAnimation(0, value, loop);
        }
    }

    public override void Reset()
    {
        base.Reset();
        var data = new AnimationStateData(skeleton.Data);
        if (skeletonDataAsset != null) data.defaultMix = skeletonDataAsset.defaultMix;
        _state = new AnimationState(data);
        if (!string.IsNullOrEmpty(_animationName)) _state.SetAnimation(0, _animationName, loop);
    }

    public virtual void Update()
    {
        Update(Time.deltaTime);
    }

    public virtual void Update(float deltaTime)
    {
        if (!valid) return;
        deltaTime *= timeScale;
        skeleton.Update(deltaTime);
        state.Update(deltaTime);
        state.Apply(skeleton);
        UpdateLocal?.Invoke(this);
        UpdateWorld?.Invoke(this);
        UpdateComplete?.Invoke(this);
    }
}

public static class SkeletonExtensions
{
    public static void SetColor(this Skeleton skeleton, Color color)
    {
        skeleton.r = color.r;
        skeleton.g = color.g;
        skeleton.b = color.b;
        skeleton.a = color.a;
    }
}

namespace Spine.Unity
{
    // The UI (canvas) skeleton: without art it plays like a SkeletonAnimation.
    public class SkeletonGraphic : SkeletonAnimation
    {
    }
}
