/*
 * A Selectable that reports left-button pointer input through four UnityEvents, each passing its
 * own GameObject. Pointer down arms a countdown of longPressStartTime seconds and raises
 * onPointDown. While the pointer is held, Update subtracts frame time and raises onLongPress once
 * the countdown reaches zero. Pointer up or exit disarms the press. Clicks raise onClick whether
 * or not a long press fired.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio
{
    [AddComponentMenu("DalneLio/Px/ LongPress ")]
    public class LongPress : Selectable, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IPointerExitHandler
    {
        public class GameObjectEvent : UnityEvent<UnityEngine.GameObject> { }

        /// <summary>
        /// A hold of 0.4 seconds counts as a long press, which is about 24 frames at 60 fps.
        /// </summary>
        private float longPressStartTime = 0.4f;//长按判断时间
 
        private bool isLongPress                    //是否是长按
                    , isPointDown;                  //是否按下

        private float lastInvokeTime                //最后调节时间
                    , m_longPressStartTime;         //按下到开始长按执行所需时间

        #region inspector的监听事件
        public GameObjectEvent onLongPress = new GameObjectEvent();     //长按事件
        public GameObjectEvent onPointDown = new GameObjectEvent();     //按下
        public GameObjectEvent onPointUP = new GameObjectEvent();       //弹起
        public GameObjectEvent onClick = new GameObjectEvent();         //点击
        #endregion


        #region 按下 抬起 退出 点击
        //鼠标按下
        public void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                isPointDown = true;
                // Re-arms the countdown on every press, so each press needs its own full hold
                // time.
                m_longPressStartTime = longPressStartTime;
                onPointDown.Invoke(gameObject);
            }
        }

        //鼠标抬起
        public void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                isPointDown = false;
                isLongPress = false;
                onPointUP.Invoke(gameObject);
            }
        }

        //鼠标移出
        public void OnPointerExit(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                isPointDown = false;
                isLongPress = false;
                // Leaving the control cancels the hold. Update stops counting because isPointDown
                // is false, and the countdown is restored for the next press.
                m_longPressStartTime = longPressStartTime;
            }
 
        }

        //点击
        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                onClick.Invoke(gameObject);
                // 正常情况下，OnPointerClick在OnPointerDown和OnPointerUp事件之后被调用。
                // 因此无需在OnPointerClick中判断isLongPress和isPointDown
            }
        }
        #endregion

        protected  void Start()
        {
            base.Start();
            m_longPressStartTime = longPressStartTime; 
        }

        void Update()
        {
            if (isPointDown)
            {
                // The decrement happens inside the condition, so the remaining time shrinks every
                // held frame. The method returns until the remaining time is zero or below.
                if ((m_longPressStartTime -= Time.deltaTime) > 0)
                {
                    return;
                }

                // isLongPress stays true until pointer up or exit, so holding longer does not fire
                // onLongPress again.
                if (!isLongPress)
                {
                    isLongPress = true;
                    onLongPress.Invoke(gameObject);
                }
            }

        }
  
    }
}
