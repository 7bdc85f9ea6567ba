// Stand-in for DOTween's static entry points (DG.Tweening.DOTween, DOVirtual). The live tweens are
// stepped each frame by a hidden component on the engine stand-in's frame loop (DOTweenComponent).
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent component;

        internal static T Add<T>(T t) where T : Tween
        {
            if (component == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                component = go.AddComponent<DOTweenComponent>();
            }
            tweens.Add(t);
            return t;
        }

        internal static void Update(float deltaTime, float unscaledDeltaTime)
        {
            var list = tweens.ToArray();
            foreach (var t in list)
            {
                if (!t.Step(t.isIndependentUpdate ? unscaledDeltaTime : deltaTime)) tweens.Remove(t);
            }
        }

        internal static void KillTween(Tween t, bool complete)
        {
            if (!t.active) return;
            if (complete) t.GotoEnd();
            t.active = false;
            tweens.Remove(t);
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Add(new TweenerCore<float>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t));
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Add(new TweenerCore<int>(getter, setter, endValue, duration, (a, b, t) => (int)Math.Round(a + (b - a) * t)));
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Add(new TweenerCore<Vector2>(getter, setter, endValue, duration, Lerp));
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Add(new TweenerCore<Vector3>(getter, setter, endValue, duration, Lerp));
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Add(new TweenerCore<Color>(getter, setter, endValue, duration, Lerp));
        }

        // A virtual tween: the setter gets the value going from startValue to endValue.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            float v = startValue;
            return Add(new TweenerCore<float>(() => v, x => { v = x; setter(x); }, endValue, duration, (a, b, t) => a + (b - a) * t).From(startValue));
        }

        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            return To(() => getter().a, a => { var c = getter(); c.a = a; setter(c); }, endValue, duration);
        }

        // Kills the tweens whose target is targetOrId (or that tween itself); returns how many.
        public static int Kill(object targetOrId, bool complete = false)
        {
            if (targetOrId == null) return 0;
            int n = 0;
            foreach (var t in tweens.ToArray())
            {
                // This matches a tween's target or the tween object itself. DOTween also kills
                // tweens whose id equals targetOrId.
                if (ReferenceEquals(t, targetOrId) || Equals(t.target, targetOrId))
                {
                    KillTween(t, complete);
                    n++;
                }
            }
            return n;
        }

        internal static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t); }
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
        internal static Color Lerp(Color a, Color b, float t) { return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t); }
    }

    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            var t = new ActionTween(delay, null) { isIndependentUpdate = ignoreTimeScale, onStepComplete = callback, ease = Ease.Linear };
            return DOTween.Add(t);
        }
    }

    // Steps the tweens on the frame loop.
    internal sealed class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            // Every tween is stepped in Update here, while DOTween also offers late, fixed and
            // manual update types.
            DOTween.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
