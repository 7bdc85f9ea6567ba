// Stand-in for DOTween's tween settings and control extensions (DG.Tweening.TweenSettingsExtensions,
// TweenExtensions): chained settings and callbacks of a Tween, and Kill / Complete / Pause.
namespace DG.Tweening
{
    /// <summary>
    /// Settings and controls ignore a null tween, and delay and loop settings are dropped once the
    /// tween has started. In this stub, Pause has no Play or TogglePause to undo it, unlike
    /// DOTween.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null) t.ease = ease; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { if (t != null && !t.started) t.delay = delay; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { if (t != null && !t.started) t.loops = loops == 0 ? 1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { if (t != null && !t.started) { t.loops = loops == 0 ? 1 : loops; t.loopType = loopType; } return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { if (t != null) t.isIndependentUpdate = isIndependentUpdate; return t; }
        public static T SetAutoKill<T>(this T t) where T : Tween { if (t != null) t.autoKill = true; return t; }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { if (t != null) t.autoKill = autoKillOnCompletion; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStart = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onComplete = action; return t; }

        // Makes the tween go from the given end value to the target's current value; the target jumps to the given value now.
        public static Tweener From(this Tweener t)
        {
            if (t != null && !t.started) t.MakeFrom();
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null) DOTween.KillTween(t, complete);
        }

        public static void Complete(this Tween t)
        {
            if (t != null) t.GotoEnd();
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null) t.playing = false;
            return t;
        }

        public static bool IsActive(this Tween t)
        {
            return t != null && t.active;
        }
    }
}
