/*
 * Plays the pop-in and fade-out tweens of one floating damage number and reports the end through
 * the callback given to Play.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ScoreAnimation : MonoBehaviour
    {
        private UnityAction m_EndCallback;
        private const float DisplayTime = 0.2f;
        private const float DelayTime = 0.2f;
        private const float DisappearTime = 0.6f;
        private bool officive = true;

        [SerializeField] private int xTargetDistance;
        [SerializeField] private int yTargetDistance;

        public void Play(bool offi, UnityAction callback)
        {
            m_EndCallback = callback;
            officive = offi;
            StartCoroutine(Animation());
        }

        IEnumerator Animation()
        {
            // Waits one frame, so the tweens start from the position, scale and text that were set
            // before Play.
            yield return null;
            // From() runs these tweens backwards: the text starts transparent red at four times
            // its scale and settles at its current colour and size within 0.2 seconds.
            GetComponent<Text>().DOColor(new Color(1, 0, 0, 0), DisplayTime).From().SetEase(Ease.OutExpo);
            transform.DOScale(transform.localScale*4, DisplayTime).From().SetEase(Ease.OutBack).OnComplete(() =>
            {
                // After a further 0.2 second pause it fades and drifts by -xTargetDistance,
                // +yTargetDistance over 0.6 seconds, about one second in all before the callback.
                DOVirtual.DelayedCall(DelayTime, () =>
                {
                    GetComponent<Text>().DOColor(new Color(1, 0, 0, 0), DisappearTime).SetEase(Ease.InCubic);
                    transform.DOLocalMove(
                        new Vector3(transform.localPosition.x - xTargetDistance,
                            transform.localPosition.y + yTargetDistance), DisappearTime, false)
                        .SetEase(Ease.InCubic)
                        .OnComplete(() => { m_EndCallback(); });
                });
            });
        }
    }
}
