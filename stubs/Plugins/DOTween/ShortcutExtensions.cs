// Stand-in for DOTween's shortcut extensions (DG.Tweening.ShortcutExtensions / ShortcutExtensions46):
// the DO* methods on Transform, RectTransform, Graphic and CanvasGroup that the scripts call, and DOKill. Each
// creates a tween of that value whose target is the object it is called on.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    /// <summary>
    /// Each shortcut wraps a DOTween.To or an ActionTween and tags it with its object through On,
    /// so DOKill on that object finds it. The snapping flags are accepted but ignored here, so
    /// values are never rounded to whole numbers as DOTween does when snapping is true.
    /// </summary>
    public static class ShortcutExtensions
    {
        static Tweener On(object target, Tweener t) { t.target = target; return t; }

        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return On(target, DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return On(target, DOTween.To(() => target.localScale.y, y => { var v = target.localScale; v.y = y; target.localScale = v; }, endValue, duration));
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.position, x => target.position = x, endValue, duration));
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.position.x, x => { var v = target.position; v.x = x; target.position = v; }, endValue, duration));
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.localPosition, x => target.localPosition = x, endValue, duration));
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.localPosition.x, x => { var v = target.localPosition; v.x = x; target.localPosition = v; }, endValue, duration));
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.localPosition.y, y => { var v = target.localPosition; v.y = y; target.localPosition = v; }, endValue, duration));
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var t = DOTween.To(() => target.eulerAngles, x => target.eulerAngles = x, endValue, duration);
            // Only RotateMode.Fast is honoured, by taking the shortest way on each axis. The other
            // modes tween straight to endValue, whereas DOTween adds endValue to the current
            // rotation for WorldAxisAdd and LocalAxisAdd.
            if (mode == RotateMode.Fast) ((TweenerCore<Vector3>)t).adjustEnd = Shortest;
            return On(target, t);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var t = DOTween.To(() => target.localEulerAngles, x => target.localEulerAngles = x, endValue, duration);
            if (mode == RotateMode.Fast) ((TweenerCore<Vector3>)t).adjustEnd = Shortest;
            return On(target, t);
        }

        static float Shortest(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f; else if (d < -180f) d += 360f;
            return from + d;
        }

        static Vector3 Shortest(Vector3 from, Vector3 to)
        {
            return new Vector3(Shortest(from.x, to.x), Shortest(from.y, to.y), Shortest(from.z, to.z));
        }

        // Shakes the local position back and forth around where it was, fading to it at the end.
        public static Tweener DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f, bool snapping = false)
        {
            Vector3 origin = target.localPosition;
            int swings = Math.Max(1, vibrato);
            var t = new ActionTween(duration, p =>
            {
                float k = (float)Math.Sin(p * swings * Math.PI) * (1f - p) * (p < 1f / swings ? 1f : Math.Max(0.01f, elasticity));
                target.localPosition = new Vector3(origin.x + punch.x * k, origin.y + punch.y * k, origin.z + punch.z * k);
            }) { ease = Ease.Linear };
            return On(target, DOTween.Add(t));
        }

        /// <summary>
        /// The randomness argument is ignored here: each swing takes a fully random direction in
        /// the X/Y plane. DOTween instead uses randomness to limit how far the direction turns
        /// between shakes.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            Vector3 origin = target.localPosition;
            var rnd = new System.Random();
            int swings = Math.Max(1, vibrato);
            int lastSwing = -1;
            Vector3 offset = new Vector3(0, 0, 0);
            var t = new ActionTween(duration, p =>
            {
                int swing = (int)(p * swings);
                if (p >= 1f) { target.localPosition = origin; return; }
                if (swing != lastSwing)
                {
                    lastSwing = swing;
                    float s = strength * (fadeOut ? 1f - p : 1f);
                    double angle = rnd.NextDouble() * Math.PI * 2;
                    offset = new Vector3((float)Math.Cos(angle) * s, (float)Math.Sin(angle) * s, 0);
                }
                target.localPosition = new Vector3(origin.x + offset.x, origin.y + offset.y, origin.z + offset.z);
            }) { ease = Ease.Linear };
            return On(target, DOTween.Add(t));
        }
    }

    public static class ShortcutExtensions46
    {
        static Tweener On(object target, Tweener t) { t.target = target; return t; }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return On(target, DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration));
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return On(target, DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration));
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return On(target, DOTween.To(() => target.color, x => target.color = x, endValue, duration));
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration));
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return On(target, DOTween.To(() => target.anchoredPosition.x, x => { var v = target.anchoredPosition; v.x = x; target.anchoredPosition = v; }, endValue, duration));
        }
    }
}
