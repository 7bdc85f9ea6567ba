/*
 * Screen for one dungeon: a list of act buttons and, for the selected act, its mission details and
 * reward panel. It opens as a node view with a DungeonOpenParam whose dungeon and act ids go into
 * static fields. LoadView fills those fields in when they are -1, and then Init builds the buttons
 * from the dungeon model. Selecting an act refreshes both sub-panels, and from there the player
 * can start the battle, sweep, or claim the reward. Closing is allowed only after the entry
 * animation has finished, and it ends by calling the action passed in the open parameter.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using I2.Loc;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonActView ")]
	public class DungeonActView : NodeView
	{
		#region INSPECTOR
		public ActButtonList ButtonList;
		public EasyAnimationBase Animation;
		public EasyPageSlip PageSlip;
		public DungeonActMission MissionView;
		public DungeonActReward RewardView;
		#endregion
		#region MEMBER FIELD
		private DungeonModel _model;
		private Dictionary<int, DungeonBattleTemplate> _actTemplateDic;
		private Dictionary<int, DungeonActData> _actDataDic; 
		private bool _isCanClose = false;
		/// <summary>
		/// Static, so the selected dungeon and act persist between openings; -1 means none is
		/// chosen.
		/// </summary>
		public static int CurrentActId = -1;
		public static int CurrentDungeonId = -1;
		///<summary>
		/// 切换到上级(关卡选择/未解锁界面)展示界面
		///</summary>
		private static UnityAction _callbackToMainView;
		#endregion
		#region UNITY ENTRY
		
		/// <summary>
		/// 问了 应该在enter的时候 load某个二级级界面 同时设定左侧按钮全局id值
		/// </summary>
		/// <param name="onOpenedAction"></param>
		private void LoadView(UnityAction onOpenedAction)
		{
			// With no dungeon chosen, the ID of the first model is used; the model is then found
			// in Models by that ID.
			if(CurrentDungeonId == -1)
			{
				CurrentDungeonId = SingletonBase<DungeonManagerModel>.Instance.Models[0].ID;
			}
			if(CurrentActId == -1)
			{
				// Keeps the id of the last act in the leading run of unlocked acts. For example,
				// unlocked, unlocked, locked, unlocked selects the second act. If the first act is
				// locked, the id stays -1.
				var acts = SingletonBase<DungeonManagerModel>.Instance.Models.First(m => m.ID == CurrentDungeonId).Acts;
				foreach(var act in acts.TakeWhile(t => t.Unlock))
				{
					CurrentActId = act.Id;
				}
			}
			Init(onOpenedAction);
		}
		
		private void LoadView(DungeonOpenParam param, UnityAction callback)
		{
			_callbackToMainView = param.Action;
			CurrentActId = param.ActId;
			CurrentDungeonId = param.DungeonId;
			LoadView(callback);
		}
		
		public void Init(UnityAction onOpenedAction)
		{
			transform.SetParent(Singleton<GeneralView>.Instance.transform);
			Animation.Play(true);
			// One-shot: the listener clears itself, and OnClose can run only after it fires.
			Animation.OnInComplete.AddListener(()=> 
				{
					_isCanClose = true;
					onOpenedAction();
					Animation.OnInComplete.RemoveAllListeners();
				});
			
			_model = SingletonBase<DungeonManagerModel>.Instance.Models.First(m => m.ID == CurrentDungeonId);
			_actTemplateDic = new Dictionary<int, DungeonBattleTemplate>();
			_actDataDic = _model.ActDic;

			// One button per act, in model order. The icon is the boss character's portrait loaded
			// from Resources, and each act's template is stored by act id for the other methods.
			// Add throws if two acts share an id.
			ActButtonList.ButtonData[] buttonsData = new ActButtonList.ButtonData[_model.Acts.Length];
			for(int i = 0; i < buttonsData.Length; i++)
			{
				buttonsData[i].Id = _model.Acts[i].Id;
				buttonsData[i].Unlock = _model.Acts[i].Unlock;
				string spritePath = Const.CharacterHeadSprite;
				var act = _model.Acts[i];
				var battletemplate = act.Template;
				spritePath += SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(battletemplate.BossId).Portrait;
				buttonsData[i].Sprite = Resources.Load<Sprite>(spritePath);
				buttonsData[i].StarStatrs = _model.Acts[i].Star;
				buttonsData[i].Levels = (Levels)battletemplate.BattleType;
				_actTemplateDic.Add( _model.Acts[i].Id, battletemplate);
			}
			ButtonList.Init(CurrentActId, buttonsData, OnSelectedAct);
		}
		
		
		private DungeonActMission.MissionData GetMissionData(int id)
		{
			// Remaining runs are the template limit minus the runs used, so 5 and 2 give "3/5".
			int currentTimes = _actTemplateDic[id].Times - _actDataDic[id].Times;
			int totalTimes = _actTemplateDic[id].Times;
			string rules = _actTemplateDic[id].Info;
			string execution = string.Format("{0}/{1}", currentTimes, totalTimes);
			string combat = _actTemplateDic[id].CombatRating.ToString();
			List<DalneLio.Px.Item.RewardPreviewData> rewards = SingletonBase<DungeonManagerModel>.Instance.GetActRewardPreviewDatas(id);
			return new DungeonActMission.MissionData(rewards, rules, execution, combat);
		}
		
		private DungeonActReward.RewardData GetRewardData(int id)
		{
			DungeonActReward.RewardData.StarsData[] starsData = new DungeonActReward.RewardData.StarsData[_actDataDic[id].Star.Length];
			for(int i = 0; i < starsData.Length; i ++)
			{
				starsData[i].IsGot = _actDataDic[id].Star[i];
				string s = string.Empty;
		#region switch
				// Only star indexes 0 to 2 map to template conditions; any later star gets an
				// empty caption.
				switch(i)
				{
				case 0:
					s = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(_actTemplateDic[id].StarId0, _actTemplateDic[id].StarValue0);
					break;
				case 1:
					s = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(_actTemplateDic[id].StarId1, _actTemplateDic[id].StarValue1);
					break;
				case 2:
					s = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(_actTemplateDic[id].StarId2, _actTemplateDic[id].StarValue2);
					break;
				}
		#endregion
				starsData[i].Caption = s;
			}
			// Fields not set here keep their struct defaults.
			return new DungeonActReward.RewardData() {
				ActName = _actTemplateDic[id].Name,
				IsPassed = _actDataDic[id].Passed,
				IsGotReward = _actDataDic[id].GotReward,
				Stars = starsData
			};
		}
		
		public void OnGetReward()
		{
			// The panel is rebuilt from the model whatever isOk is.
			_model.GetDungeonReward(CurrentActId, (isOk, msg)=> 
				{
					Debug.Log(I2.Loc.ScriptLocalization.Get("View-Dungeon/ReceiveAward"), isOk, msg);
					RewardView.SetDisplayRewardView(GetRewardData(CurrentActId));
				});
		}
		
		/// <summary>
		/// 切换到子级菜单展示
		/// </summary>
		/// <param name="actId"></param>
		private void OnSelectedAct(int actId)
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn );
			CurrentActId = actId;

			this.MissionView.SetDisplayActData(GetMissionData(CurrentActId));
			RewardView.SetDisplayRewardView(GetRewardData(CurrentActId));
		}
		#endregion
		#region PUBLIC METHODS
		public void SwitchSceneToMainView()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonOut );
			Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
		}
		
		public void PlayAct()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn );
			Animation.OnOutComplete.RemoveAllListeners();
			// The out listeners are cleared first so only this handler runs. CurrentActId is read
			// when the handler fires, after the exit animation.
			Animation.OnOutComplete.AddListener(()=>
			{
				_model.OpenDungeonSelect(_actTemplateDic[CurrentActId], (success, theaterData, errorMessage)=>
				{
					if (success) 
					{
						var battleTemplate = _actTemplateDic[CurrentActId];
						//这里的id用的是actId 这里不做处理的话不能依赖dungeon.pba
						var battleData = new BattleDataGeneral(CurrentActId, battleTemplate.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps, 
						                                       Levels.DEFEAT, BattleTypes.Dungeon, 
						                                       SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[battleTemplate.BossId].Name,
						                                       battleTemplate.BossId);
						
						_model.EnterDungeon(battleData, Singleton<GeneralView>.Instance.HandleBattleEvents);
						WinSummaryView.BackType = WinSummaryView.BackToType.Dungeon;
					}
					else
					{
						Debug.Log(errorMessage);
					}
				});
			});
			Animation.Play(false);
		}
		
		public void SweepAct()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn );
			// Sweeping needs at least one run left and a star sum of 3 or more. Each failed check
			// shows a warning and returns.
			if(_actDataDic[CurrentActId].Times >= _actTemplateDic[CurrentActId].Times) // 次数
			{
				TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Dungeon/TimesLimit"));
				return;
			}
			if(_actDataDic[CurrentActId].GetStarSum() < 3) // 星级
			{
				TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Dungeon/StarLimit"));
				return;
			}
			DungeonActSweepView sweepView = PoolController.Spawn("DungeonActSweepCanvas").GetComponent<DungeonActSweepView>();
			sweepView.transform.SetParent(transform.parent);
			// Passes the total runs as the sweep limit and zero popcorn per sweep. The popup
			// returns the act id and count, which go to SweepDungeon with EndSweepAct as the
			// result handler.
			sweepView.Init(_actTemplateDic[CurrentActId].Times, 0, _actDataDic[CurrentActId],
				(id, num)=>
					{
						_model.SweepDungeon(_actTemplateDic[id], num, EndSweepAct);
					});
		}
		private void EndSweepAct(bool isOk, RewardCommonData data, string msg)
		{
			if(isOk)
			{
				// Refreshing the mission view updates the remaining run count after the sweep.
				MissionView.SetDisplayActData(GetMissionData(CurrentActId));
				GeneralView.OpenRewardWindow(I2.Loc.ScriptLocalization.Get("View-Dungeon/SweepCompleted"), data.ItemModels, data.PlayerGoldExpGrowthData, null);
			}
			else
			{
				msg = string.Format("扫荡关卡：{0}失败 错误信息:{1}", _actTemplateDic[CurrentActId].Name, msg);
				Debug.Log(msg);
			}
		}

		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}
		#endregion
	
		#region NodeView method
		public override void OnOpen(UnityAction callback, INodeViewParam param = null )
		{
			// The parameter must be a DungeonOpenParam; any other type makes the cast throw.
			LoadView((DungeonOpenParam)param, callback);
		}
		
		public override void OnClose(UnityAction callback)
		{
			// Ignored until the entry animation has completed, and ignored again once the first
			// close starts. Repeated calls therefore do nothing and their callback is not run.
			if (_isCanClose)
			{
				Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonOut );
				Animation.OnOutComplete.RemoveAllListeners();
				Animation.Play(false);
				_isCanClose = false;
				Animation.OnOutComplete.AddListener(()=> 
					{
						Animation.OnOutComplete.RemoveAllListeners();
						// The node-view callback runs first, then the action given at open time.
						callback();
						_callbackToMainView();
					});
			}
		}
		#endregion
	}
}
