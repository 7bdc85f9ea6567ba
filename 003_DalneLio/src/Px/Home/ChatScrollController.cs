/*
 * Wraps the Scrollbar on the same object: its value is reset to 0 on enable and on disable,
 * compared against 0.01 and 0.99 to detect the two ends, and animated to 0 or 1 with DOTween. The
 * animation runs in a coroutine started through CoroutineUtil rather than on this object.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [RequireComponent(typeof(Scrollbar))]
    public class ChatScrollController : MonoBehaviour
    {
        #region Unity方法
        public void Awake()
        {
            _scrollbar = GetComponent<Scrollbar>();
        }

        public void OnEnable()
        {
            _scrollbar.value = 0f;
        }

        public void OnDisable()
        {
            _scrollbar.value = 0f;
        }
        #endregion

        #region 公有方法
        public bool IsAtStart()
        {
            return _scrollbar.value <= 0.01f;
        }

        public bool IsAtEnd()
        {
            return _scrollbar.value >= 0.99f;
        }

        public void ScrollToStart(float duration = 0.3f)
        {
            CoroutineUtil.StartMonoCoroutine(CoScrollTo(0f, duration));
        }

        public void ScrollToEnd(float duration = 0.3f)
        {
            CoroutineUtil.StartMonoCoroutine(CoScrollTo(1f, duration));
        }
        #endregion

        #region 私有方法
        IEnumerator CoScrollTo(float target, float duration)
        {
            // Waits for the end of the frame so the tween starts from the value left after this
            // frame, and keeps that value in a local shared by the tween's getter and setter.
            yield return new WaitForEndOfFrame();
            float v = _scrollbar.value;
            DOTween.To(() =>
            {
                return v;
            },
            (x) =>
            {
                v = x;
                _scrollbar.value = v;
            }, target, duration);
        }
        #endregion

        #region 私有字段
        Scrollbar _scrollbar;
        #endregion
    }
}
