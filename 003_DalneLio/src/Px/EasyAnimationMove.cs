/*
 * Each run lerps from wherever the element sits now, not from the other endpoint, so a run that
 * interrupts another continues smoothly; Reset snaps it to OutPosition.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Moves a UI element between two anchored positions: in goes to InPosition, out to
    /// OutPosition.
    /// </summary>
    public class EasyAnimationMove : EasyAnimationBase
    {
        public Vector2 InPosition;
        public Vector2 OutPosition;

        public override void Reset()
        {
            ((RectTransform)transform).anchoredPosition = OutPosition;
        }

        protected override IEnumerator CoPlay(bool isIn)
        {
            // Throws InvalidCastException unless the element is under a Canvas with a
            // RectTransform.
            var rt = (RectTransform)transform;
            Vector2 from = rt.anchoredPosition;
            Vector2 to = isIn ? InPosition : OutPosition;
            for (float t = 0; t < Duration; t += Time.deltaTime)
            {
                rt.anchoredPosition = Vector2.Lerp(from, to, t / Duration);
                yield return null;
            }
            // The loop ends before t reaches Duration, so this lands exactly on the target.
            rt.anchoredPosition = to;
        }
    }
}
