/*
 * Node view that lists every act of the first dungeon model as a DungeonInfoView card in a grid,
 * with the player's ticket count on top. OnOpen runs a background and foreground rise animation,
 * and only then fills the grid and calls the node-view callback. OnClose reverses the animation
 * and hides the close button. A static lookup finds the instance in the scene on first use and
 * forgets it on destroy.
 */
using DalneLio.Px;
using DalneLio.Px.Item;

using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class DungeonView : NodeView 
	{
		#region INSPECTOR
		[SerializeField]
		private RectTransform _front;
		[SerializeField]
		private CanvasGroup _backGround;
		[SerializeField]//dungeoninfo模块物体
		private DungeonInfoView _dungeonInfoPrefab;
		[SerializeField]
		private UnityEngine.UI.Text _ticket;
		[SerializeField]
		private UnityEngine.UI.Button BtClose;
		[SerializeField]//模板根路径
		private UnityEngine.UI.GridLayoutGroup _dungeonsRoot;
		#endregion
		#region STATIC FIELD
		private static DungeonView _instance;
		public static DungeonView Instance
		{
			get
			{
				if (_instance == null) 
				{
					// The scene is searched only while the cache is empty. OnDestroy clears the
					// cache, so the next access searches again.
					_instance = FindObjectOfType(typeof(DungeonView)) as DungeonView;
					if (_instance == null) 
					{
						Debug.LogError("An _instance of " + typeof(DungeonView) +
						               " is needed in the scene, but there is none.");
					}
				}
				return _instance;
			}
		}
		#endregion
		#region UNITY EVENT
		public void OnDestroy()
		{
			_instance = null;
		}
		#endregion
		#region UNITY ENTRY
		private void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}
		#endregion
		private void Init () 
		{
			// Destroy is deferred to the end of the frame, so childCount stays fixed during the
			// loop and every child is removed.
			for (int i = 0; i < _dungeonsRoot.transform.childCount; i++) 
			{
				Destroy(_dungeonsRoot.transform.GetChild(i).gameObject); //清理子节点
			}
		}
		#region PUBLIC METHODS
		public void OnBtClose()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonOut );
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
		}
		#endregion
		#region NodeView method
		public override void OnOpen(UnityAction callback, INodeViewParam param = null )
		{
			
			AnimationUtility.AnimaBGfdFGrise( _front.gameObject,  _backGround , Vector3.zero, ()=> 
				{
					_ticket.text = SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(3, ItemType.Misc).Amount.ToString();
					// Counts down, so the last act's card is added first and the grid shows the
					// acts in reverse order.
					for(int i = SingletonBase<DungeonManagerModel>.Instance.Models[0].Acts.Length - 1; i >= 0; i--) //关卡模式
					{
						DungeonInfoView dungeonInfo = Utils.AddChild(_dungeonsRoot.gameObject, _dungeonInfoPrefab.gameObject).GetComponent<DungeonInfoView>();
						dungeonInfo.Init(SingletonBase<DungeonManagerModel>.Instance.Models[0].Acts[i]); //一级关卡id.ActTemplate.Act(关卡信息)
						_dungeonsRoot.CalculateLayoutInputVertical(); //将子节点对象加入的矩形区域，利用GridLayoutGroup排版
					}
					BtClose.gameObject.SetActive(true);
					callback(); //OnOpen结束
				});
		}	
			
		/// <summary>
		/// 播放后置动画
		/// </summary>
		/// <param name="callback"></param>
		public override void OnClose(UnityAction callback)
		{
			AnimationUtility.AnimaBGfdFGdecraece( _front.gameObject,  _backGround , ()=> { 
				BtClose.gameObject.SetActive( false ); //右上X隐藏
				callback( ); //通知GeneralView OnCloseEnd
			} );
		}
		#endregion
		#region Pool Controller
		public override void OnResume( UnityAction callback )
		{
		}
				
		private void OnSpawned()
		{
			Debug.Log("OnSpawned");
			Init();
		}
		#endregion
	}
}
