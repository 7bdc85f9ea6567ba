/*
 * Shows a short-lived toast message. InitNoticeWindow sets the text and local position, then
 * parents the toast under the given transform, or else under GeneralView's top UI, and logs an
 * error if neither exists. The Start coroutine grows the toast from zero scale with an elastic
 * ease and holds it. It then moves the toast up 120 units while fading its Image to transparent,
 * and destroys the object when the fade ends.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class NoticeTextView : MonoBehaviour
    {
        private const float scaleTime = 0.5f;
        private const float stayTime = 1;
        private const float fadeOutTime = 0.5f;
        private const float moveTime = 0.5f;

        public Text MessageLabel;

        private static readonly Vector3 defaultPosition = new Vector3(0, -0.7f, 0);

        static readonly Ease scaleEaseType = Ease.OutElastic;

        static readonly Ease fadeOutEaseType = Ease.InQuart;

        static readonly Ease moveEaseType = Ease.Linear;


        private void Awake()
        {

            // Zero scale keeps the toast invisible from creation until Start begins its scale
            // tween.
            transform.localScale = Vector3.zero;
        }

        public void InitNoticeWindow(string message, Transform parent = null)
        {
            InitNoticeWindow(message, defaultPosition, parent);
        }

        public void InitNoticeWindow(string message, Vector3 position, Transform parent = null)
        {
            MessageLabel.text = message;
            transform.localPosition = position;
            if (parent)
            {
                // worldPositionStays false keeps the local position set above relative to the new
                // parent.
                transform.SetParent(parent, false);
            }
            else if (Singleton<GeneralView>.Instance)
            {
                transform.SetParent(Singleton<GeneralView>.Instance.topUiView.transform, false);
            }
            else
            {
                Debug.LogError("在战斗或者 探索中无法显示重连提示！");
            }
        }


        private IEnumerator Start()
        {
            transform.localScale = Vector3.zero;
            transform.DOScale(Vector3.one, scaleTime).SetEase(scaleEaseType);

            // 1 + 0.5 = 1.5 seconds: the hold time plus the length of the scale tween.
            yield return new WaitForSeconds(stayTime + scaleTime);

            var originPosition = transform.localPosition;
            var targetPosition = new Vector3(originPosition.x, originPosition.y + 120, originPosition.z);
            transform.DOLocalMove(targetPosition, fadeOutTime).SetEase(moveEaseType);
            gameObject.GetComponent<Image>().color = Color.white;
            gameObject.GetComponent<Image>().DOFade(0, moveTime).OnComplete(
                () =>
                {
                    // Kills tweens whose target is the GameObject itself before destroying it.
                    DG.Tweening.DOTween.Kill(gameObject);
                    Destroy(gameObject);
                });
        }
    }
}
