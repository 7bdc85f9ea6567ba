/*
 * Plays a two-stage pulse on the CreaseShading component of the same GameObject using DOTween.
 * After a 1 s delay, intensity eases from 0 to -20 over 0.5 s. Then, over 1.4 s, softness falls
 * from 20 to 8 while intensity returns to 0, and the component is disabled when that last tween
 * ends.
 */
using UnityEngine;

using DG.Tweening;
using UnityStandardAssets.ImageEffects;

namespace DalneLio.Px
{
    /// <summary>
    /// 主摄像机效果
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ MainCanvasEffect ")]
    public class CameraEffect : Singleton<CameraEffect>
    {
        public void Glow()
        {
            CreaseShading shading = GetComponent<CreaseShading>();

            float time = 1.0f;
            float intensityTime = 0.5f;
            float outTime = 1.4f;

            float maxIntensity = -20f;
            float maxSoftness = 20f;

            shading.enabled = true;
            DOTween.To(x =>
            {
                shading.intensity = x;
            }, 0f, maxIntensity, intensityTime).SetEase(Ease.InOutSine).SetDelay(time).OnComplete(() =>
            {
                DOTween.To(x =>
                {
                    // The tweened float is truncated toward zero on each update.
                    shading.softness = (int)x;
                }, maxSoftness, 8, outTime).SetEase(Ease.OutCubic);

                DOTween.To(x =>
                {
                    shading.intensity = x;
                }, maxIntensity, 0, outTime).OnComplete(() =>
                {
                    shading.enabled = false;
                });
            });
        }
    }
}
