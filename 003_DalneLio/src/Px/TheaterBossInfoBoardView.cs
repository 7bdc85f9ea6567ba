/*
 * A boss info panel that slides in and out horizontally with elastic 0.4-second tweens. Init
 * slides in only when not already showing, killing any pending close tween first. CloseWindow
 * clears the flag and slides to the out position, then destroys the boss graphic and deactivates
 * the object when the move ends. LoadCharacter asynchronously creates the boss prefab under
 * Graphic with sorting order 1 and render queue 3025.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
namespace DalneLio.Px
{
	public class TheaterBossInfoBoardView : MonoBehaviour
	{
		public GameObject Graphic;
		public Transform BossInfoBoardInPos;
		public Transform BossInfoBoardOutPos;
		public Image ExploreIcon;
		public GameObject KillPoint;
		private bool isShowing = false;
		private GameObject _bossGraphic;
		public Text CombatRating;
		public Text Name;
		public Text Info;
		private CharacterModel _bossModel;
		private DG.Tweening.Tweener _closeTweener;

		void Awake()
		{
			
		}

		public void Init()
		{
			Debug.Log("TheaterBossInfoBoardView init:"+isShowing);
			if (!isShowing)
			{
				isShowing = true;
				if (_closeTweener != null)
				{
					// Killing without completing skips the close tween's OnComplete, so it cannot
					// deactivate the panel while it is opening.
					_closeTweener.Kill(false);
					_closeTweener = null;
				}
				gameObject.transform.DOLocalMoveX(BossInfoBoardInPos.transform.localPosition.x, 0.4f).SetEase(Ease.InOutElastic);
				// Pins the name block's parent at y 121; the two-argument Vector3 also sets z to
				// 0.
				Name.transform.parent.transform.localPosition = new Vector3(Name.transform.parent.transform.localPosition.x, 121);
				KillPoint.SetActive(true);
				ExploreIcon.gameObject.SetActive(false);
				CombatRating.transform.parent.gameObject.SetActive(true);
			}
		}
		
		private IEnumerator LoadCharacter(CharacterModel bossModel)
		{
			var request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab+bossModel.CharacterTemplate.Prefab);
			yield return request;
			_bossGraphic = Instantiate(request.asset) as GameObject;
			_bossGraphic.GetComponent<Renderer>().sortingOrder = 1;
			_bossGraphic.transform.SetParent(Graphic.transform,false);
			_bossGraphic.transform.localPosition = Vector3.zero;
			// Final scale is Graphic's scale times the template scale, so 2 times 0.5 gives 1.
			_bossGraphic.transform.localScale = Graphic.transform.localScale*bossModel.CharacterTemplate.Scale;
			CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_bossGraphic, 3025, null));
			
		}

		void OnEnable ()
		{
			
		}
		
		public void CloseWindow()
		{
			isShowing = false;
			_closeTweener = gameObject.transform.DOLocalMoveX(BossInfoBoardOutPos.transform.localPosition.x, 0.4f).SetEase(Ease.InOutElastic).OnComplete
				(
					()=>{
						Destroy(_bossGraphic);
						gameObject.SetActive(false);
					}
					);
		}
	}
}
