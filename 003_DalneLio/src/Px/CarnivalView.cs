/*
 * Hosts the carnival screen as a node view. Opening shows a loading tip, plays the intro animation
 * and then pulls the activity list. When the pull finishes, it builds one group button per
 * category 19 type and opens group 0 as a CarnivalActivityView. It then drops the window in with
 * an elastic tween. A static Instance lets child views call RefreshDots. While the screen is open
 * it listens to PlayerActivityPulled so it can pull again after a reconnect; OnClose removes that
 * listener.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class CarnivalView : NodeView 
	{
		[SerializeField]
		GameObject _loadingTip ;

		[SerializeField]
		RectTransform _front ;

		[SerializeField]
		RectTransform _window ;
		
		[SerializeField]
		CanvasGroup _backGround ;

		[SerializeField]
		Button BtClose ;

		[SerializeField]
		GameObject _detailAddRoot ;

		[SerializeField]
		ActivityGroupBt[] _groupBts ;

		[SerializeField]
		CarnivalFinalAwardView _carnivalFinalAwardView ;

		[SerializeField]
		Image _cover ;
		
		[SerializeField]
		Image _title ;

		[SerializeField]
		Image _coverItem ;

		[SerializeField]
		Button _btFinalAward ;

		[SerializeField]
		GameObject _carnivalDetailsPrefab ;

		private int _typeId ;

		private int _prefabId ;

		CarnivalActivityView _detailShowNow ;


		private static CarnivalView _instance ;
		/// <summary>
		/// The first access searches the scene and logs an error if none is found. OnDestroy clears
		/// the cached reference so a later access searches again.
		/// </summary>
		public static CarnivalView Instance
		{
			get
			{
				if(_instance == null)
				{
					_instance = FindObjectOfType(typeof(CarnivalView)) as CarnivalView ;
					
					if(_instance == null)
					{
						Debug.LogError("An _instance of " + typeof(CarnivalView) + 
						               " is needed in the scene, but there is none." ) ;
					}
				}
				
				return _instance ; 
			}
		}

		private void Awake()
		{
			// Requires a Canvas on the same GameObject; its camera is set to the main camera.
			gameObject.GetComponent<Canvas>().worldCamera = Camera.main ;
			_btFinalAward.onClick.AddListener(()=>
			                                  {
				_carnivalFinalAwardView.gameObject.SetActive(true) ;
			}) ;
		}

		/// <summary>
		/// Linear search of category 19's currently opening types for a matching TypeId.
		/// </summary>
		private bool CheckIsActivityOpening( int id )
		{
			List<ActivityTypeInfoTemplate> activityTypes = SingletonBase<ActivityModel>.Instance.GetOpeningActivityTypeByCategoryId( 19 ).ToList();
			
			for (int i = 0; i < activityTypes.Count; i++) {
				
				if(activityTypes[i].TypeId == id ) {
					return true ;		
				}				
			}	
			return false ;
		}

		private void OnGroupSelect(int id,int prefabId)
		{
			// id is an index into the type list. If that type is not open, the click is ignored
			// and the buttons and current detail view stay unchanged.
			if(!CheckIsActivityOpening(SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19)[id].TypeId))
			{
				return ;
			}
			for(int i = 0 ; i < _groupBts.Length ; i++)
			{
				// Only the button whose id matches is marked selected; every other button is
				// reset.
				if(_groupBts[i].GetId() == id)
				{
					_groupBts[i].SetSelected() ;
				}
				else
				{
					_groupBts[i].Reset() ;
				}
			}
			// The previous detail view is destroyed before a new one is added, so only one is
			// shown at a time.
			if(_detailShowNow != null)
			{
				Destroy(_detailShowNow.gameObject) ;
			}
			// The new detail view is placed at the root's origin and initialized with the same
			// group index.
			_detailShowNow = Utils.AddChild(_detailAddRoot,_carnivalDetailsPrefab).GetComponent<CarnivalActivityView>() ;
			_detailShowNow.transform.localPosition = Vector3.zero ;
			_detailShowNow.Init(id) ;
		}

		private void OnDestroy ()
		{
			_instance = null;
		}

		private void InitGroupBts()
		{
			// -1 is passed as the prefab id to every button and later to OnGroupSelect.
			_prefabId = -1 ;
			// The type list must have at least as many entries as there are buttons. The fourth
			// argument is true when the type is not currently open.
			for (int i = 0; i < _groupBts.Length; i++) {
				// Index i is passed as the button id, while the type list entry supplies the TypeId
				// that is checked as an opening type id.
				_groupBts[i].Init(i,SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19)[i].TypeId, null,!CheckIsActivityOpening(SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19)[i].TypeId),OnGroupSelect,_prefabId);
			}
			// The final award panel is refilled each time the groups are rebuilt after a pull.
			_carnivalFinalAwardView.Init() ;
		}

		public void RefreshDots()
		{
			for (int i = 0; i < _groupBts.Length; i++) {
				_groupBts[i].RefreshDot();
			}
		}

		private void OnCoverLoadSuccess( Texture texture )
		{
			// Builds a sprite over the whole texture with its pivot at the bottom-left.
			// SetNativeSize then sizes the image to the texture's pixel size; the texture must be
			// a Texture2D.
			_cover.sprite = Sprite.Create(
				texture as Texture2D,
				new Rect( 0, 0, texture.width, texture.height ),
				new Vector2( 0, 0 )
				);
			_cover.enabled = true ;
			_cover.SetNativeSize() ;

		}

		private void OnTitleLoadSuccess( Texture texture )
		{
			_title.sprite = Sprite.Create(
				texture as Texture2D,
				new Rect( 0, 0, texture.width, texture.height ),
				new Vector2( 0, 0 )
				);
			_title.enabled = true ;
			_title.SetNativeSize() ;
		}

		private void OnCoverItemLoadSuccess( Texture texture )
		{
			_coverItem.sprite = Sprite.Create(
				texture as Texture2D,
				new Rect( 0, 0, texture.width, texture.height ),
				new Vector2( 0, 0 )
				);
			_coverItem.enabled = true ;
			_coverItem.SetNativeSize() ;
		}

		public void OnBtClose()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut,0f) ;
			Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
		}

		public override void OnOpen (UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
		{
			_loadingTip.SetActive(true) ;
			// The listener is added on every open, including resumes, because OnResume calls
			// OnOpen.
			SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish) ;
			// The caller's callback runs only after the intro animation, and the activity pull
			// starts right after it.
			AnimationUtility.AnimaBGfdFGrise(_front.gameObject,_backGround,Vector3.zero,()=>
			{
				callback();
				PullActivitys();
			});
		}

		private void PullActivitys()
		{
			SingletonBase<ActivityModel>.Instance.PullActivityList(OnActivityPullFinish) ;
		}

		private void OnActivityPullFinish(bool isSuccess, string msg)
		{
			// Runs whether or not the pull succeeded. It always opens group 0, which shows nothing
			// if that type is not open.
			InitGroupBts() ;
			OnGroupSelect(0,_prefabId) ;
			// The window starts at y 1135 and moves to -76.4 over 0.3 seconds. The close button
			// becomes usable only when the tween completes.
			_window.transform.localPosition =new Vector3(0,1135f) ;
			_window.DOLocalMoveY(-76.4f,0.3f).OnComplete(()=>{
				BtClose.interactable = true ;
			}).SetEase(Ease.OutElastic) ;
			_loadingTip.SetActive(false) ;
		}

		public override void OnClose (UnityEngine.Events.UnityAction callback)
		{
			SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.RemoveListener(OnReconnectPullFinish) ;
			AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject,_backGround,()=>
			{
				// The close button is disabled after the outro, so only the next open's tween
				// enables it again.
				BtClose.interactable = false ;
				callback();
			});
		}

		public override void OnResume (UnityEngine.Events.UnityAction callback)
		{
			// Resuming replays the full open sequence, including a fresh activity pull.
			OnOpen (callback, null);
		}

		public override void OnHide (UnityEngine.Events.UnityAction callback)
		{
			// Hiding uses the same path as closing and also removes the reconnect listener.
			OnClose (callback);
		}

		/// <summary>
		/// After a reconnect the loading tip is shown again, and the pull's completion rebuilds the
		/// buttons and reselects group 0.
		/// </summary>
		private void OnReconnectPullFinish()
		{
			_loadingTip.SetActive(true) ;
			PullActivitys() ;
		}
	}
}
