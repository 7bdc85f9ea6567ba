/*
 * A hero detail popup. Enabling it shows the mask at 0.8 alpha and scales the panel up from zero
 * with an elastic ease. Init runs as a coroutine, filling the stat texts and loading the hero
 * prefab only while not already showing. CloseWindow hides the mask, re-enables the seat colliders
 * and fades everything out over 0.3 seconds. It then destroys the graphic, deactivates the panel
 * and restores its alpha.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using Spine;

namespace DalneLio.Px
{
	public class TheaterHeroInfoBoardView : MonoBehaviour
	{
		public GameObject Graphic;
		public Image WindowMask;
		public TheaterHeroInfoBoardSideView[] SideViews;
		public Text Hp;
		public Text Def;
		public Text Atk;
		public Text Cri;
		public Text Sta;
		public Text Spd;
		public Image[] killPoints;
		GameObject _heroGraphic;
		public Text Name;
		public Text Level;
		
		HeroModel _heroModel;
		
		bool isShowing = false;
		
		public IEnumerator Init(HeroModel heroModel)
		{
            // A second Init while showing does nothing and finishes at once.
            if (!isShowing)
			{
				isShowing = true;
				_heroModel = heroModel;
				Hp.text = _heroModel.HeroData.Hp.ToString();
				Def.text = _heroModel.HeroData.Def.ToString();
				Atk.text = _heroModel.HeroData.Atk.ToString();
				Spd.text = _heroModel.HeroData.Spd.ToString();
				Name.text = _heroModel.HeroTemplate.Name;
				Level.text = _heroModel.HeroData.Level.ToString();
				
				// The caller's coroutine ends only after the hero graphic exists.
				yield return StartCoroutine(LoadCharacter(heroModel));
				
			}
		}
		
		private IEnumerator LoadCharacter(HeroModel heroModel)
		{
			var request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab+heroModel.HeroTemplate.Prefab);
			yield return request;
			_heroGraphic = Instantiate(request.asset) as GameObject;
			_heroGraphic.GetComponent<Renderer>().sortingOrder = 1;
			_heroGraphic.transform.SetParent(Graphic.transform,false);
			_heroGraphic.transform.localPosition = Vector3.zero;
			_heroGraphic.transform.localScale = Graphic.transform.localScale*heroModel.HeroTemplate.Scale;
			// Render queue 3036 is applied in a separate coroutine that this one does not wait on.
			CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3036, null));
		}
		
		
		void OnEnable ()
		{
			WindowMask.gameObject.SetActive(true);
			WindowMask.color = new UnityEngine.Color(WindowMask.color.r,WindowMask.color.g,WindowMask.color.b,0.8f);
			// Starting from zero scale gives the pop-in, with OutElastic overshooting 1 before
			// settling.
			gameObject.transform.localScale = new Vector3(0,0,0);

            DOTween.To(() => gameObject.transform.localScale, x => gameObject.transform.localScale = x, new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic);

		}
		
		public void CloseWindow()
		{
			WindowMask.gameObject.SetActive(false);
			TheaterWindowManager.GetInstance().SeatsView.SetHeroViewsCollider(true);
			CanvasGroup cg = gameObject.GetComponent<CanvasGroup>();
            // When a graphic is loaded, the fade reads its SkeletonAnimation, and the
            // tween also fades the Spine skeleton alpha with the panel.
            SkeletonAnimation ani = _heroGraphic != null ? _heroGraphic.GetComponent<SkeletonAnimation>() : null;
            DOTween.To(() => cg.alpha, x => {
				cg.alpha = x;
				if (ani != null) ani.skeleton.SetColor(new UnityEngine.Color(1,1,1,x));
			}, 0, 0.3f).SetEase(Ease.Linear).OnComplete
				(
					()=>{
						// isShowing is cleared only when a graphic had been loaded.
						if (_heroGraphic != null)
						{
							Destroy(_heroGraphic);
							isShowing = false;
						}
						gameObject.SetActive(false);
						// Alpha is restored after deactivation so the next OnEnable starts fully
						// visible.
						cg.alpha = 1; 
					}
				);
		}
	}
}
