// Stand-in for the DOTween plug-in (Demigiant, namespace DG.Tweening): Tween / Tweener and the
// enums and delegates. A tween moves its target's value over time on the engine stand-in's frame
// loop (see DOTween.cs) and fires its callbacks.
using System;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Step drives a tween: it waits out the delay, then runs Startup and onStart once. It applies
    /// eased progress each frame and fires onStepComplete for each loop. After the last loop it
    /// calls Finish, which fires onComplete and auto-kills. A destroyed Unity target or a throwing
    /// setter kills the tween.
    /// </summary>
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    public enum Ease
    {
        /// <summary>
        /// DOTween's Flash, InFlash, OutFlash and InOutFlash eases are not in this enum.
        /// </summary>
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo,
        InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack,
        InBounce, OutBounce, InOutBounce
    }

    /// <summary>
    /// DOTween's Incremental loop type is absent here.
    /// </summary>
    public enum LoopType { Restart, Yoyo }

    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal float position;
        internal int loops = 1;
        internal int completedLoops;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;
        internal bool isIndependentUpdate;
        internal bool autoKill = true;
        internal bool active = true;
        internal bool playing = true;
        internal bool started;
        internal bool complete;
        internal TweenCallback onStart, onComplete, onStepComplete;

        internal virtual void Startup() { }
        internal abstract void Apply(float easedTime);

        // Advances the tween by dt seconds; false once it is to be dropped.
        internal bool Step(float dt)
        {
            if (!active) return false;
            if (!playing || complete) return true;
            if (target is UnityEngine.Object o && o == null) { DOTween.KillTween(this, false); return false; }
            if (delay > 0)
            {
                delay -= dt;
                if (delay > 0) return true;
                dt = -delay;
                delay = 0;
            }
            if (!started)
            {
                started = true;
                Startup();
                Invoke(onStart);
                if (!active) return false;
            }
            position += dt;
            bool stepDone = duration <= 0 || position >= duration;
            ApplyAt(stepDone ? 1f : position / duration);
            if (!active) return false;
            if (!stepDone) return true;
            completedLoops++;
            Invoke(onStepComplete);
            if (!active) return false;
            if (loops < 0 || completedLoops < loops)
            {
                position = duration > 0 ? position - duration : 0;
                return true;
            }
            Finish();
            return active;
        }

        void ApplyAt(float t)
        {
            if (loopType == LoopType.Yoyo && completedLoops % 2 == 1) t = 1f - t;
            try { Apply(EaseUtil.Evaluate(ease, t)); }
            catch (Exception e)
            {
                Debug.LogWarning("DOTween: target or field is missing, the tween is killed: " + e.Message);
                DOTween.KillTween(this, false);
            }
        }

        internal void Finish()
        {
            complete = true;
            Invoke(onComplete);
            if (autoKill) DOTween.KillTween(this, false);
        }

        // Goes to the end (the last loop's end value) and completes.
        internal void GotoEnd()
        {
            if (!active || complete || loops < 0) return;
            if (!started) { started = true; Startup(); Invoke(onStart); }
            delay = 0;
            completedLoops = loops - 1;
            ApplyAt(1f);
            completedLoops = loops;
            Finish();
        }

        internal static void Invoke(TweenCallback cb)
        {
            if (cb == null) return;
            try { cb(); }
            catch (Exception e) { Debug.LogWarning("DOTween: an error in a tween callback: " + e); }
        }
    }

    public class Tweener : Tween
    {
        internal virtual void MakeFrom() { }
        internal override void Apply(float easedTime) { }
    }

    // A tween of a value read by a getter and written by a setter.
    internal sealed class TweenerCore<T> : Tweener
    {
        readonly Core.DOGetter<T> getter;
        readonly Core.DOSetter<T> setter;
        readonly Func<T, T, float, T> lerp;
        internal T startValue, endValue;
        internal Func<T, T, T> adjustEnd;
        bool fixedStart;

        internal TweenerCore(Core.DOGetter<T> getter, Core.DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
        }

        internal TweenerCore<T> From(T start)
        {
            startValue = start;
            fixedStart = true;
            return this;
        }

        internal override void Startup()
        {
            if (!fixedStart) startValue = getter();
            if (adjustEnd != null) endValue = adjustEnd(startValue, endValue);
        }

        internal override void MakeFrom()
        {
            T current = getter();
            startValue = endValue;
            endValue = current;
            fixedStart = true;
            setter(startValue);
        }

        internal override void Apply(float easedTime)
        {
            setter(lerp(startValue, endValue, easedTime));
        }
    }

    // A tween that only waits (DOVirtual.DelayedCall) or runs a per-frame action.
    internal sealed class ActionTween : Tweener
    {
        readonly Action<float> apply;
        internal ActionTween(float duration, Action<float> apply) { this.duration = duration; this.apply = apply; }
        internal override void Apply(float easedTime) { apply?.Invoke(easedTime); }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
