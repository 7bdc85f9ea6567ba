/*
 * Base class for building option buttons. It listens to the global EasyTouch tap, touch-start and
 * touch-up events. When a touch lands on this button, it scales the button up to 1.1 and then back
 * to 1, and subclasses decide what a tap does.
 */
using DalneLio.Px.Home;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BuildingOptionButton ")]
    public abstract class BuildingOptionButton : MonoBehaviour
    {
        public BuildingOptionView BuildingOptionView;
        public Text NameText;

        /// <summary>
        /// Subscribes to static events, so the handlers stay registered until OnDestroy removes
        /// them, even while the object is disabled.
        /// </summary>
        private void Start()
        {
            EasyTouch.On_SimpleTap += OnSimpleTap;
            EasyTouch.On_TouchStart += OnTouchStart;
            EasyTouch.On_TouchUp += OnTouchUp;
        }

        private void OnDestroy()
        {
            // Without these removals, the static events would keep calling handlers on a destroyed
            // component.
            EasyTouch.On_SimpleTap -= OnSimpleTap;
            EasyTouch.On_TouchStart -= OnTouchStart;
            EasyTouch.On_TouchUp -= OnTouchUp;
        }

        /// <summary>
        /// Called for every tap in the scene, so subclasses must check gesture.pickedObject
        /// themselves.
        /// </summary>
        protected abstract void OnSimpleTap(Gesture gesture);

        private void OnTouchStart(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                // Touch-start and touch-up tweens both last 0.4s; a new tween starts on each touch
                // without stopping the previous one.
                transform.DOScale(1.1f, 0.4f).SetEase(Ease.OutElastic);
            }
        }

        private void OnTouchUp(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                transform.DOScale(1f, 0.4f).SetEase(Ease.Linear);
            }
        }
    }
}
