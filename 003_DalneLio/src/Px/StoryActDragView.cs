/*
 * Lets the player swipe horizontally between story acts using three reward panels, left, middle
 * and right, set 1500 units apart. Init places them and binds each one to a neighbouring position
 * in StoryMainView.ActIds. The drag handlers move all three panels with the pointer. On release,
 * Slip tweens the middle panel to -1500, 0 or +1500 and keeps the others at fixed offsets. When
 * the tween ends, the panel that left the view is moved to the far side and rebound to the next
 * act, so the three references rotate and no new panels are created. _isSliping blocks input while
 * a tween runs.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ StoryActPanelSlip ")]
    [DisallowMultipleComponent]
    public class StoryActDragView : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Horizontal spacing between panels, which is also the distance of one swipe step.
        /// </summary>
        private const float OffsetX = 1500f;
        
        private static readonly Vector3 Offset = new Vector3(OffsetX, 0, 0);
        
        /// <summary>
        /// 滑动开始事件
        /// </summary>
        public MessageEvent SlipOnBeginEvent;
        /// <summary>
        /// 滑动结束事件
        /// </summary>
        public MessageEvent SlipOnEndEvent;
        
        /// <summary>
        /// 滑动持续时间
        /// </summary>
        public float Duration = 0.6f;
        /// <summary>
        /// 滑动曲线
        /// </summary>
        public Ease SlipEase = Ease.OutBack;

        private Vector3 _curMousePosition;
        private Vector3 _startMousePosition;

        public StoryActRewardView LeftRect;
        public StoryActRewardView MiddleRect;
        public StoryActRewardView RightRect;

        private TweenCallback _onEndSlip;

        private bool _isSliping;
        private bool _interactable = true;
        public bool Interactable
        {
            get
            {
                return _interactable;
            }
            set
            {
                _interactable = value;
            }
        }

        public bool IsDraging { get; private set; }

        public void Init(int id)
        {
            // Panels start at -1500, 0 and +1500 relative to the middle one.
            LeftRect.rectTransform.anchoredPosition3D = Vector3.zero - Offset;
            MiddleRect.rectTransform.anchoredPosition3D = Vector3.zero;
            RightRect.rectTransform.anchoredPosition3D = Vector3.zero + Offset;

            Debug.Log("StoryActDragView Init id：", id);
            
            //绝对化索引
            MiddleRect.ListId = StoryMainView.ActIds.IndexOf(id);
            // id must be present in ActIds; IndexOf returns -1 otherwise, and the indexing below
            // throws. At the first act the left panel has no act, so it is pinned to index 0 and
            // hidden.
            LeftRect.ListId = MiddleRect.ListId - 1;
            if (LeftRect.ListId < 0)
            {
                LeftRect.ListId = LeftRect.ListId >= 0 ? LeftRect.ListId : 0;
                LeftRect.gameObject.SetActive(false);
            }
            else
            {
                LeftRect.gameObject.SetActive(true);
            }

            // At the last act the right neighbour is clamped to the last index so the lookup stays
            // in range. It stays active here, and IsCanFlip stops swipes toward it.
            RightRect.ListId = MiddleRect.ListId + 1;
            RightRect.ListId = RightRect.ListId <= StoryMainView.ActIds.Count - 1 ? RightRect.ListId : StoryMainView.ActIds.Count - 1;

            // Assigning ActId makes each panel refresh its own display.
            MiddleRect.ActId = StoryMainView.ActIds[MiddleRect.ListId];
            LeftRect.ActId = StoryMainView.ActIds[LeftRect.ListId];
            RightRect.ActId = StoryMainView.ActIds[RightRect.ListId];
        }

        /// <summary>
        /// 当滑动结束的时候，有可能目标物体没有开启显示
        /// 检查当前是否需要进行显示处理
        /// </summary>
        public void SetMiddleRectActive(bool isForward)
        {
            // Only toggles visibility; positions and ids are untouched.
            MiddleRect.gameObject.SetActive(isForward);
        }
        public void SetRectActive(bool isForward)
        {
            LeftRect.gameObject.SetActive(isForward);
            RightRect.gameObject.SetActive(isForward);
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (_isSliping)
                return;
            if (!Interactable)
                return;
            // No drag starts while a game event is running.
            if (Singleton<GameEventCenter>.Instance.IsRunning())
                return;
            IsDraging = true;

            // Both positions are captured: _curMousePosition gives per-frame deltas in OnDrag, and
            // _startMousePosition gives the whole gesture length in OnEndDrag.
            _curMousePosition = Input.mousePosition;
            _startMousePosition = Input.mousePosition;
        }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (_isSliping)
                return;
            if (!Interactable)
                return;
            if (Singleton<GameEventCenter>.Instance.IsRunning())
                return;
            if (!IsDraging)
                return;

            // Only horizontal movement counts. For example, a pointer moving from x 400 to 412
            // gives an offset of (12,0,0), and the current position is updated so the next frame
            // measures from 412.
            Vector3 mouseOffset = Input.mousePosition - _curMousePosition;
            mouseOffset.y = 0;
            _curMousePosition = Input.mousePosition;

            // A rightward move reveals the left panel, so the left side is checked. Moves smaller
            // than one pixel truncate to 0 and are ignored.
            bool isCan = IsCanFlip(mouseOffset.x > 0);

            if (!isCan || (int)mouseOffset.x == 0)
                return;

            Draging(mouseOffset);
        }

        /// <summary>
        /// 检查指定方向的活动是否可以滑动
        /// </summary>
        /// <param name="isLeft"></param>
        /// <returns></returns>
        private bool IsCanFlip(bool isLeft)
        {
            if(isLeft)
            {
                // A side is reachable only if a neighbour exists in ActIds and that act is marked
                // Unlock in ActDic.
                return MiddleRect.ListId > 0 && StoryMainView.ActDic[LeftRect.ActId].Unlock;
            }
            return MiddleRect.ListId < StoryMainView.ActIds.Count - 1 && StoryMainView.ActDic[RightRect.ActId].Unlock;
        }
        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (_isSliping)
                return;
            if (!Interactable)
                return;
            if (Singleton<GameEventCenter>.Instance.IsRunning())
                return;

            IsDraging = false;

            // The direction comes from the whole gesture, not from the last frame.
            Vector3 offset = Input.mousePosition - _startMousePosition;

            // If v3 stays zero, the panels tween back to centre and no rotation is queued.
            // Example: a +200 drag toward an unlocked left act targets +1500. The middle slides
            // right, and RightToLeft then makes the old left panel the middle.
            Vector3 v3 = Vector3.zero;
            if (offset.x > 0 && MiddleRect.ListId > 0 && StoryMainView.ActDic[LeftRect.ActId].Unlock)
            {
                v3.x = OffsetX;
                _onEndSlip = RightToLeft;
            }
            if (offset.x < 0 && MiddleRect.ListId < StoryMainView.ActIds.Count - 1 && StoryMainView.ActDic[RightRect.ActId].Unlock)
            {
                v3.x = -OffsetX;
                _onEndSlip = LeftToRight;
            }
            Slip(v3);
        }

        private void LeftToRight()
        {
            // Runs after a swipe toward the right act, when the middle has ended at -1500 and the
            // right panel at 0. Rotating the references makes the panel at 0 the middle. The old
            // left panel, off-screen at -3000, moves to +1500 and is bound to the next act, or
            // hidden past the end.
            var oldLeft = LeftRect;

            LeftRect = MiddleRect;
            MiddleRect = RightRect;
            RightRect = oldLeft;

            oldLeft.rectTransform.anchoredPosition3D = new Vector3(OffsetX, 0);
            oldLeft.ListId = MiddleRect.ListId + 1;
            if (oldLeft.ListId > StoryMainView.ActIds.Count - 1)
            {
                oldLeft.ListId = StoryMainView.ActIds.Count - 1;
                oldLeft.gameObject.SetActive(false);
            }
            else
            {
                oldLeft.gameObject.SetActive(true);
            }
            oldLeft.ActId = StoryMainView.ActIds[oldLeft.ListId];
        }
        private void RightToLeft()
        {
            // Mirror of LeftToRight: the old right panel, off-screen at +3000, becomes the new
            // left at -1500. It shows the previous act, or is hidden at the first one.
            var oldRight = RightRect;

            RightRect = MiddleRect;
            MiddleRect = LeftRect;
            LeftRect = oldRight;

            oldRight.rectTransform.anchoredPosition3D = new Vector3(-OffsetX, 0);
            oldRight.ListId = MiddleRect.ListId - 1;
            if (oldRight.ListId < 0)
            {
                oldRight.ListId = 0;
                oldRight.gameObject.SetActive(false);
            }
            else
            {
                oldRight.gameObject.SetActive(true);
            }
            oldRight.ActId = StoryMainView.ActIds[oldRight.ListId];
        }
        
        /// <summary>
        /// 手动拖拽回调
        /// </summary>
        /// <param name="offsetPosition"></param>
        public virtual void Draging(Vector3 offsetPosition)
        {
            // All three panels move by the same delta, so their 1500 spacing is kept during a
            // drag.
            MiddleRect.rectTransform.anchoredPosition3D += offsetPosition;
            LeftRect.rectTransform.anchoredPosition3D += offsetPosition;
            RightRect.rectTransform.anchoredPosition3D += offsetPosition;
        }

        /// <summary>
        /// 手动动画开始回调
        /// </summary>
        protected virtual void BeginSlip()
        {
            Debug.Log("开始滑动");
            if (SlipOnBeginEvent != null)
            {
                SlipOnBeginEvent.Invoke();
            }
            // Set when the tween starts, so the drag handlers ignore input until EndSlip clears
            // it.
            _isSliping = true;
        }

        /// <summary>
        /// 手动滑动
        /// </summary>
        public void Slip(Vector3 endPosition)
        {
            // Only the middle position is tweened; the setter derives the other two from it, so
            // the spacing stays fixed even during OutBack overshoot.
            DOTween.To(() => MiddleRect.rectTransform.anchoredPosition3D, position =>
            {
                MiddleRect.rectTransform.anchoredPosition3D = position;
                LeftRect.rectTransform.anchoredPosition3D = MiddleRect.rectTransform.anchoredPosition3D - Offset;
                RightRect.rectTransform.anchoredPosition3D = MiddleRect.rectTransform.anchoredPosition3D + Offset;
            }, endPosition, Duration)
           .SetEase(SlipEase)
           .OnStart(BeginSlip)
           .OnComplete(EndSlip);
        }

        /// <summary>
        /// 手动动画结束回调
        /// </summary>
        protected virtual void EndSlip()
        {
            if (SlipOnEndEvent != null)
            {
                SlipOnEndEvent.Invoke();
            }
            // Cleared before the rotation callback runs. The callback is reset afterwards so that
            // a later return-to-centre tween does not repeat the last rotation.
            _isSliping = false;
            Debug.Log("结束滑动");

            if(_onEndSlip != null)
                _onEndSlip();
            _onEndSlip = null;
        }
    }
}
