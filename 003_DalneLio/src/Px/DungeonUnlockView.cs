/*
 * Popup shown for a locked dungeon. Init stores the callback from the dungeon list, and
 * OnUnlockDungeon passes it to DungeonModel.BuyDungeon and animates out. ShutView only animates
 * out. Both return the object to the pool after the front animation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonUnlockView ")]
	public class DungeonUnlockView : MonoBehaviour
	{
		#region INSPECTOR
		public Image PosterImage;	
		public Text DungeonCharacherName;
		public Transform CharacherPrefabRoot;
		public DungeonUnlockPosterLock LockView;
		public DungeonModel DungeonModel;
		private bool _isUseTicket;
		public EasyAnimationBase FAnimation;
		public EasyAnimationBase BAnimation;
		public UnityEngine.UI.Button UnlockButton;
		
		/// <summary>
		/// 解锁口令传出
		/// </summary>
		private UnityAction<bool, string> _onClickCallBack;
		#endregion
		#region MEMBER FIELD
		private GameObject _heroObj;
		public int HeroSortingOrder;
		public Text TicketNow;
		#endregion
		#region UNITY ENTRY
		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}
		#endregion

		#region PUBLIC METHODS
		/// <summary>
		/// 销毁自身
		/// </summary>
		public void ShutView()
		{
			BAnimation.Play( false);
			FAnimation.PlayNotEvent( false, null, () => {
				// Despawned rather than destroyed, because the canvas comes from
				// PoolController.Spawn.
				PoolController.Despawn( gameObject );
			});
		}
		
		/// <summary>
		/// 初始化解锁Canvas
		/// </summary>
		/// <param name="callBack"></param>
		public void Init(UnityAction<bool, string> callBack)
		{
			_onClickCallBack = callBack;
		}
		public void OnUnlockDungeon()
		{
			BAnimation.Play( false);
			//调用SDK 解锁 callback为SDK response 
			DungeonModel.BuyDungeon(_onClickCallBack);
			// The exit animation starts right after the request, without waiting for its response.
			FAnimation.PlayNotEvent( false, null, () => {
				PoolController.Despawn( gameObject );
			});
		}
		#endregion
	}
}
