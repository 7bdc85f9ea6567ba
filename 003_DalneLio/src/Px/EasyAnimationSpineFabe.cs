/*
 * Fades a skeleton's alpha between two set values for the show/hide animation base, and Reset puts
 * it at BeginAlpha.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Fades a Spine skeleton: in goes from BeginAlpha to EndAlpha, out goes back.
    /// </summary>
    public class EasyAnimationSpineFabe : EasyAnimationBase
    {
        public float BeginAlpha = 0;
        public float EndAlpha = 1;
        public SkeletonAnimation Spine;

        public override void Reset()
        {
            SetAlpha(BeginAlpha);
        }

        protected override IEnumerator CoPlay(bool isIn)
        {
            float from = isIn ? BeginAlpha : EndAlpha;
            float to = isIn ? EndAlpha : BeginAlpha;
            // The factor t/Duration starts at 0 and stays below 1, so the line after the loop sets
            // the exact end alpha. A Duration of 0 or less skips the loop and jumps straight to
            // the end.
            for (float t = 0; t < Duration; t += Time.deltaTime)
            {
                SetAlpha(Mathf.Lerp(from, to, t / Duration));
                yield return null;
            }
            SetAlpha(to);
        }

        void SetAlpha(float alpha)
        {
            // With no skeleton assigned, each alpha write does nothing instead of throwing.
            if (Spine != null && Spine.skeleton != null)
            {
                Spine.skeleton.a = alpha;
            }
        }
    }
}
