/*
 * Entry screen that lists every dungeon model as a button and sends a pick either to an unlock
 * popup or to the act screen. OnOpen builds the id list and plays the back animation, passing the
 * node-view callback on. For an unlocked dungeon the front animation plays out, and then the act
 * view opens with BackFromAct as its return action. BackFromAct plays the front back in and shows
 * the back button again.
 */
using UnityEngine;
using UnityEngine.Events;
using DalneLio.Px;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonMainView ")]
	public class DungeonMainView : NodeView 
	{
		#region INSPECTOR
		public DungeonButtonList ButtonList;
		public EasyAnimationBase FAnimation; //相关的unlock控制
		public EasyAnimationBase BAnimation; //返回右上按钮
		#endregion
		#region STATIC FIELD
		/// <summary>
		/// Separate from DungeonActView.CurrentDungeonId; the act view receives the id through
		/// DungeonOpenParam.
		/// </summary>
		public static int CurrentDungeonId;
		public GameObject ButtonBack;
		#endregion
		#region NodeView method
		/// <summary>
		/// The ID list follows the order of Models, and the same IDs are later used to find the
		/// matching entry in Models.
		/// </summary>
		public override void OnOpen(UnityAction callback, INodeViewParam param = null )
		{
			transform.SetParent( Singleton<GeneralView>.Instance.transform );
			int[] ids = new int[SingletonBase<DungeonManagerModel>.Instance.Models.Length];
			for(int i = 0; i < ids.Length; i ++)
			{
				ids[i] = SingletonBase<DungeonManagerModel>.Instance.Models[i].ID;
			}
			ButtonList.Init(ids, IntoActView);
			BAnimation.Play( true , true , true , null , callback);
		}	
		public override void OnClose(UnityAction callback)
		{
			BAnimation.Play(false);
			// The node-view callback waits for the front animation to finish.
			FAnimation.PlayNotEvent(false , null , ()=>{
				callback();
			});
		}
		#endregion
		#region PUBLIC METHODS
		public void OnBtClose()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonOut );
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
		}
		/// <summary>
		/// 外部解锁 调用游戏内部解锁功能
		/// 游戏内部解锁功能 show 外部解锁Canvas 然后等外部解锁canvas调用SDK调用完毕之后销毁掉
		/// 进行二级关卡脚本设置
		/// </summary>
		/// <param name="id"></param>
		public void IntoActView(int id, UnityAction<bool, string> onUnlockDungeon)
		{
			// The id must be in Models; otherwise Array.Find returns null and reading Unlock
			// throws.
			CurrentDungeonId = id;
			//表示要解锁的时候 显示解锁view
			if(!System.Array.Find(SingletonBase<DungeonManagerModel>.Instance.Models, m => m.ID == id).Unlock)
			{
				var unlockView = PoolController.Spawn( "DungeonUplockCanvas" ).gameObject.GetComponent<DungeonUnlockView>();
				unlockView.transform.SetParent( Singleton<GeneralView>.Instance.transform );
				unlockView.Init( onUnlockDungeon );
			}
			else
			{
				ButtonBack.SetActive(false);
				FAnimation.OnOutComplete.RemoveAllListeners();
				// One-shot listener. The act id -1 lets the act view choose the act itself.
				FAnimation.OnOutComplete.AddListener(()=>{
					FAnimation.OnOutComplete.RemoveAllListeners();
					Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.DungeonAct , 
					                                             new DungeonOpenParam(id, -1, BackFromAct));
				});
				FAnimation.Play( false);
			}
		}

		public void BackFromAct()
		{
			FAnimation.Play(true ,true ,true ,null , ()=>{ 
				ButtonBack.SetActive(true);
			});
		}
		#endregion
		

		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}
	}
}
