using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// The animations the screens share: a screen opens with its background fading in while the
    /// foreground rises into place, and closes the other way; Spine fades and event counts.
    /// </summary>
    public static class AnimationUtility
    {
        private const float ScreenAnimTime = 0.3f;
        private const float RiseOffset = 60f;

        /// <summary>Opens a screen: background fades in, foreground rises to localPosition target; then callback.</summary>
        public static void AnimaBGfdFGrise(GameObject foreground, CanvasGroup background, Vector3 target, UnityAction callback)
        {
            background.alpha = 0;
            background.DOFade(1, ScreenAnimTime);
            Transform fg = foreground.transform;
            foreground.SetActive(true);
            fg.localPosition = target - new Vector3(0, RiseOffset, 0);
            fg.localScale = Vector3.one * 0.9f;
            fg.DOScale(Vector3.one, ScreenAnimTime);
            fg.DOLocalMove(target, ScreenAnimTime).OnComplete(() => callback.SafeInvoke());
        }

        /// <summary>Closes a screen: foreground sinks and shrinks, background fades out; then callback.</summary>
        public static void AnimaBGfdFGdecraece(GameObject foreground, CanvasGroup background, UnityAction callback)
        {
            Transform fg = foreground.transform;
            background.DOFade(0, ScreenAnimTime);
            fg.DOScale(Vector3.one * 0.9f, ScreenAnimTime);
            fg.DOLocalMove(fg.localPosition - new Vector3(0, RiseOffset, 0), ScreenAnimTime).OnComplete(() => callback.SafeInvoke());
        }

        /// <summary>A board drops in from above onto its place, then its two pins are pressed in.</summary>
        public static void BoardFlewIntoAnimation(Transform board, Transform pinLeft, Transform pinRight)
        {
            Vector3 place = board.localPosition;
            board.localPosition = place + new Vector3(0, 400, 0);
            pinLeft.localScale = Vector3.zero;
            pinRight.localScale = Vector3.zero;
            board.DOLocalMove(place, ScreenAnimTime).OnComplete(() =>
            {
                pinLeft.DOScale(Vector3.one, 0.1f);
                pinRight.DOScale(Vector3.one, 0.1f);
            });
        }

        /// <summary>Fades a skeleton in (alpha 0 to 1) or out over time; then callback.</summary>
        public static void SkeletonAnimationFade(this SkeletonAnimation animation, float time, bool isFadeIn, UnityAction callback)
        {
            CoroutineUtil.StartMonoCoroutine(CoFade(animation, isFadeIn ? 0 : 1, isFadeIn ? 1 : 0, time, callback));
        }

        public static void DoSkeletonRendererFade(SkeletonRenderer renderer, float from, float to, float time)
        {
            CoroutineUtil.StartMonoCoroutine(CoFade(renderer, from, to, time, null));
        }

        private static IEnumerator CoFade(SkeletonRenderer renderer, float from, float to, float time, UnityAction callback)
        {
            float t = 0;
            while (renderer != null && t < time)
            {
                renderer.skeleton.a = Mathf.Lerp(from, to, t / time);
                t += Time.deltaTime;
                yield return null;
            }
            if (renderer != null)
                renderer.skeleton.a = to;
            callback.SafeInvoke();
        }

        /// <summary>The events keyed in the named animation of the skeleton, in timeline order (none if it has no such animation).</summary>
        public static Spine.Event[] CountEvents(SkeletonAnimation animation, string animationName)
        {
            List<Spine.Event> events = new List<Spine.Event>();
            Spine.Animation anim = animation.skeleton.Data.FindAnimation(animationName);
            if (anim != null)
                AddEvents(anim, events);
            return events.ToArray();
        }

        public static int CountEventNum(Spine.Event[] events)
        {
            return events == null ? 0 : events.Length;
        }

        /// <summary>The names of the events of every animation whose name holds filter, each once.</summary>
        public static List<string> GetEventNameWithFilter(SkeletonAnimation animation, string filter)
        {
            List<string> names = new List<string>();
            foreach (Spine.Animation anim in animation.skeleton.Data.Animations)
            {
                if (!anim.Name.Contains(filter))
                    continue;
                List<Spine.Event> events = new List<Spine.Event>();
                AddEvents(anim, events);
                foreach (Spine.Event e in events)
                {
                    string name = e.ToString();
                    if (!string.IsNullOrEmpty(name) && !names.Contains(name))
                        names.Add(name);
                }
            }
            return names;
        }

        private static void AddEvents(Spine.Animation anim, List<Spine.Event> events)
        {
            foreach (Timeline timeline in anim.Timelines)
            {
                EventTimeline eventTimeline = timeline as EventTimeline;
                if (eventTimeline != null && eventTimeline.Events != null)
                    events.AddRange(eventTimeline.Events);
            }
        }
    }
}
