/*
 * A side tile of the hero info board. Init sets its text, and while enabled it listens to global
 * long-tap events. A long press on this object grows InfoWindow to full scale, and releasing
 * shrinks it to zero, each over 0.5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Spine;

namespace DalneLio.Px
{
	public class TheaterHeroInfoBoardSideView : MonoBehaviour
	{
		public GameObject InfoWindow;
		public Text Info;
		public Image[] KillPoints;
		public void Init(string info)
		{
			Info.text = info;
		}

		void OnEnable ()
		{
			EasyTouch.On_LongTapStart  +=  On_LongTapStart;
			EasyTouch.On_LongTapEnd  +=  On_LongTapEnd;
		}

		void OnDisable ()
		{	
			// Unsubscribing on disable stops disabled tiles from reacting and keeps the global
			// events from holding duplicate handlers.
			EasyTouch.On_LongTapStart  -=  On_LongTapStart;
			EasyTouch.On_LongTapEnd  -=  On_LongTapEnd;
		}

		private void On_LongTapStart(Gesture gesture)
		{
			// The event is global, so each tile acts only when the gesture picked its own object.
			if(gesture.pickedObject == gameObject)
			{
                DOTween.To(() => InfoWindow.transform.localScale, x => InfoWindow.transform.localScale = x, new Vector3(1,1,1), 0.5f).SetEase(Ease.OutElastic);
			}
		}

		private void On_LongTapEnd(Gesture gesture)
		{	
			if(gesture.pickedObject == gameObject)
			{
                DOTween.To(() => InfoWindow.transform.localScale, x => InfoWindow.transform.localScale = x, new Vector3(0, 0, 0), 0.5f).SetEase(Ease.OutElastic);
            }
		}
	}
}
