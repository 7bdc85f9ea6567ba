/*
 * A selectable hero seat in the theater. Init stores the model, shows the combat rating, clears
 * the selection mark, loads the hero prefab under Graphic, applies the given render queue and then
 * counts the load on TheaterView. While enabled it listens to global taps. A tap on this object,
 * unless the theater is locked, plays a click sound and toggles the hero in or out of the side
 * bar's team, using ImageSelect's active state as the selected flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
	public class TheaterHeroView : MonoBehaviour
	{
		public GameObject Graphic;
		GameObject _heroGraphic;
		public Text CombatRating;
		public Image ImageSelect;
		
		HeroModel _heroModel;
		
		void Awake()
		{
		}

		public int HeroModelId()
		{
			return _heroModel.Id;
		}
		
		void OnEnable ()
		{
			// Subscribed on every enable and removed on disable, so turning it off and on
			// keeps a single handler.
			EasyTouch.On_LongTapStart  +=  On_LongTapStart;
			EasyTouch.On_SimpleTap  +=  On_SimpleTap;
			SetCollider(true);
		}
		
		void OnDisable ()
		{
			EasyTouch.On_LongTapStart  -=  On_LongTapStart;
			EasyTouch.On_SimpleTap  -=  On_SimpleTap;
		}
		
		/// <summary>
		/// Removing again here is harmless, since removing a handler that is absent from a C# event
		/// does nothing.
		/// </summary>
		void OnDestroy ()
		{	
			EasyTouch.On_LongTapStart  -=  On_LongTapStart;
			EasyTouch.On_SimpleTap  -=  On_SimpleTap;
		}
		
		private void On_LongTapStart(Gesture gesture)
		{
			if(gesture.pickedObject == gameObject)
			{
				
			}
		}
		
		private void On_SimpleTap(Gesture gesture)
		{
			if(gesture.pickedObject == gameObject)
			{
				// The lock check comes before the sound, so a locked theater gives no feedback.
				if(TheaterView.Instance.CheckIsLock())
				{
					return;
				}
				Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
				// The active selection mark means the hero is already on the team, so a tap
				// removes it.
				if(ImageSelect.gameObject.IsActive())
				{
					TheaterSideBarView.GetInstance().RemoveHero(_heroModel,this);
				}
				else
				{
					AddHeroToTeam();
				}
			}
		}
		
		public void AddHeroToTeam()
		{
			TheaterSideBarView.GetInstance().AddHero(_heroModel,this);
			ImageSelect.gameObject.SetActive(true);
		}
		
		/// <summary>
		/// Ends in the same state as AddHeroToTeam, but sets the mark before the side bar is told.
		/// </summary>
		public void InitAddHeroToTeam()
		{
			ImageSelect.gameObject.SetActive(true);
			TheaterSideBarView.GetInstance().AddHero(_heroModel,this);
		}
		
		public void SetCollider(bool isEnable)
		{
			// Also turned back on by every OnEnable.
			gameObject.GetComponent<Collider>().enabled = isEnable;
		}

		public IEnumerator Init(HeroModel heroModel, int renderQueue)
		{
			_heroModel = heroModel;
			CombatRating.text = heroModel.HeroData.CombatRating.ToString();
			ImageSelect.gameObject.SetActive(false);
			yield return StartCoroutine(LoadCharacter(heroModel));
			CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, renderQueue, null));
			// Counted only after the graphic exists and its render-queue coroutine has started.
			TheaterView.Instance.HeroGraphicLoadCount++;
		}

		private IEnumerator LoadCharacter(HeroModel heroModel)
		{
			var request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab+heroModel.HeroTemplate.Prefab);
			yield return request;
			_heroGraphic = Instantiate(request.asset) as GameObject;
			_heroGraphic.transform.SetParent(Graphic.transform,false);
			_heroGraphic.transform.localPosition = Vector3.zero;
			_heroGraphic.transform.localScale = Graphic.transform.localScale*heroModel.HeroTemplate.Scale;
		}
	}
}
