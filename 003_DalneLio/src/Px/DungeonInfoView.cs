/*
 * Card for one dungeon act, showing its poster, ticket cost, remaining runs and boss shard reward.
 * When the player's level is too low, it also shows a lock with the level needed. Init wires a
 * cover click to start the act, or a lock click to show the requirement. Starting checks tickets
 * and remaining runs, then asks the first dungeon model to open the act and enters the battle with
 * the data it returns.
 */
using DalneLio.Px.Item;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class DungeonInfoView : MonoBehaviour
	{
		#region INSPECTOR
		[SerializeField]
		private Button _cover;
		[SerializeField]
		private Button _lock;
		[SerializeField]
		private Text _dungeonTitle;
		[SerializeField]
		private Text _dungeonCost;
		[SerializeField]
		private Text _challengeTimes;
		
		[SerializeField]
		private Text _lockInfo;
		
		[SerializeField]
		private GameObject _rewardRoot;
		[SerializeField]
		private GameObject _rewardItemPrefab;
		#endregion
		private DungeonActData _data;
		
		#region UNITY ENTRY
		void Awake()
		{

		}
		#endregion

		#region PUBLIC METHODS
		public void Init(DungeonActData data)
		{
			_data = data;
			//加载动态资源
			_cover.image.sprite = Resources.Load<Sprite>(Const.PostsSprite + _data.Template.Icon);
			//加载动态文本 text输入
			_dungeonCost.text = "x"+ _data.Template.ReqTicket;
			
			// Remaining runs are the template limit minus the runs used, and zero or less turns
			// the count red. A limit of 3 with 3 used shows "0/3" in red.
			int availiableTimes = _data.Template.Times - _data.Times;
			if(availiableTimes <= 0)
			{
				_challengeTimes.color = Color.red;
			}
			_challengeTimes.text = availiableTimes + "/"+ _data.Template.Times;
			_dungeonTitle.text = _data.Template.Name;
			//加载奖励
			RewardIcon rewardItem = Utils.AddChild(_rewardRoot, _rewardItemPrefab).GetComponent<RewardIcon>();
			rewardItem.Init(new RewardPreviewData(ShardModel.Create(_data.Template.BossId, 0)), false);
			rewardItem.GetComponent<RectTransform>().localPosition = Vector3.zero;
			// Only one of the two click handlers is added, so a locked card's cover has no
			// handler.
			if(SingletonBase<PlayerModel>.Instance.Level < _data.Template.ReqPlayerLevel )
			{
				//不可进入关卡显示锁
				_lock.gameObject.SetActive(true);
				_lockInfo.text = string.Format(TxtConst.DungeonInfoLockRequire, _data.Template.ReqPlayerLevel);
				_lock.onClick.AddListener(OnLockDungeonClick);
			}
			else
			{
				//可进入关卡
				_cover.onClick.AddListener(OnStartDungeonClick);
				_lock.gameObject.SetActive(false);
			}
		}
		
		private void OnStartDungeonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn );
			// The ticket check comes before the run check, so a player short on both sees the
			// ticket warning.
			if(_data.Template.ReqTicket > SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(3, ItemType.Misc).Amount)
			{
				//F3 error PX-394 玩家门票不足
				TipsUtility.WarningTips( TxtConst.DungeonStartError1);
				return;
			}
			if(_data.Template.Times - _data.Times <= 0)
			{
				//F3 error PX-395 本日次关卡已经过期
				TipsUtility.WarningTips( TxtConst.DungeonStartError2);
				return;
			}
			PlayDungeon();
		}
		
		private void OnLockDungeonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn );
			string message = string.Format(TxtConst.DungeonInfoLockTips, _data.Template.ReqPlayerLevel);
			TipsUtility.WarningTips(message);
			
		}
		public void PlayDungeon()
		{
			// Uses the first dungeon model whatever the act. On failure nothing is shown.
			var model = SingletonBase<DungeonManagerModel>.Instance.Models[0];
			model.OpenDungeonSelect(_data.Template, (success, theaterData, errorMessage)=>
			                          {
				if (success) 
				{
					model.EnterDungeon(theaterData, Singleton<GeneralView>.Instance.HandleBattleEvents);
					WinSummaryView.BackType = WinSummaryView.BackToType.Dungeon;
				}
			});
			
		}

	#endregion
	}
	
}
