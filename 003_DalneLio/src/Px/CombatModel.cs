/*
 * Turns a server combat replay into an ordered series of view callbacks for the battle scene.
 * CombatModel holds delegates that a view registers through EventAddListener. InitByNetData walks
 * the replay round by round and event by event, splits each event's actions into runs of normal,
 * buff and knockout actions, and fires the matching callbacks in order. Talk and boss-show
 * callbacks come before the first round and end-of-combat callbacks after the last. Flags shared
 * between SendKnockOut and the replay walk keep the knockout hint and the pre-battle talk from
 * playing twice after a player-cast knockout; the remaining classes are plain data holders for
 * portraits, battle setup and results.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
using DalneLio.ViewEventSystem;
using System.Linq;

namespace DalneLio.Px
{
	public class CombatModel : SingletonModelBase<CombatModel>
	{		
		#region 战斗数据
		public int RoundMax;	//总回合数
		public int CurrentRound;	//当前回合数
		public int CurrentEvent;	//当前事件数
		#endregion

		#region 事件注册

		/// <summary>
		/// Most of these callbacks are invoked without a null check, so EventAddListener must have
		/// supplied handlers before a replay is processed.
		/// </summary>
		public UnityAction<bool[],int[]> EventAppear;
		public UnityAction<TalkEventParam> EventTalk;
		public UnityAction<bool,int,string> EventSlogan;
		public UnityAction<bool,int,int> EventMove;
		public UnityAction<bool,int,int,DamageData> EventAttack;
		public UnityAction<bool,int> EventPass;
		public UnityAction<bool,int,int> EventCounter;
		public UnityAction<bool,int,int> EventHeal;
		public UnityAction<bool,int> EventBack;
		public UnityAction<bool,int,int> EventCriDamage;
		public UnityAction<int[],KillPointEnum[], bool> EventSlots;
		public UnityAction<bool> EventKnockOutHint;
		public UnityAction<bool,int,int[],int[]> EventKnockOut;
		public UnityAction<bool,int> EventUpdateRage;
		public UnityAction<bool> EventDie;
		public UnityAction<bool,int[],Buffs[]> EventAddBuff;
		public UnityAction<bool,int,Buffs> EventRemoveBuff;
		public UnityAction<BuffEffectParam> EventPropertyChanged;
		public UnityAction NextCombatRoundCount;
		public UnityAction NextCombatEventCount;
		public UnityAction AddDequeueActionQueue;
		public UnityAction<bool,string> ActionQueueInsert;
		public UnityAction<bool,int[],int[]> EventBuff;
		public UnityAction EventCameraTransformEnd;
		public UnityAction<bool> EventCameraTransformStart;
		public UnityAction<bool,int> EventBehit;	
		public UnityAction EventCombatEnd;
		public UnityAction<GameScene,PoolController.Pools> EventTransfer;
		public UnityAction EventClearRageButton;
		public UnityAction RefreshActionList;
		public UnityAction<int,int> InitCombatRoundCountAndEventCount;
		public UnityAction<int[],bool> InitDataForSlotsStart;
		public UnityAction<List<KillPointEnum>,UnityAction> InitDataForSlotsEnd;
        public UnityAction<HeroModel> BossShowEvent;
		public UnityAction EventBeforeCombatEnd;
		#endregion

		/// <summary>
		/// Gets one entry per normal or critical strike during a replay and is cleared at the start
		/// of each InitByNetData, so it holds only the latest replay's strikes.
		/// </summary>
		public List<ActionListPortraitData> ActionListPortraitDatas = new List<ActionListPortraitData>();

        /// <summary>
        /// Set once the boss intro has been raised; nothing in this class clears it, so the intro
        /// plays at most once per instance.
        /// </summary>
        private bool _alreadyShowBoss;
		/// <summary>
		/// InitByNetData re-arms this unless a player knockout is pending, and CheckAndAddTalkEvent
		/// clears it once it has emitted talk or a slogan.
		/// </summary>
		private bool _addTalkAble=true;
		/// <summary>
		/// Set by SendKnockOut, so the next replay skips the pre-battle talk and runs the view
		/// event manager when it finishes; that replay then clears it.
		/// </summary>
		private bool _onPlayerKnockOut;
		/// <summary>
		/// True while a knockout hint is showing for the current event, so the hint and camera
		/// start fire only once; cleared after that event's camera-end call.
		/// </summary>
		private bool _knockOutHintPlayed;

		public void Init(CombatReplay combatReplayData)
		{
			// A null replay is ignored, and the previous portrait list and counters stay as they
			// were.
			if(combatReplayData != null)
			{			
				InitByNetData(combatReplayData);
			}
		}

		/*增加战斗事件委托*/
		public void EventAddListener(UnityAction<bool[],int[]> addEventAppear,UnityAction<TalkEventParam> addEventTalk
			,UnityAction<bool,int,string> addEventSlogan,UnityAction<bool,int,int,DamageData> addEventAttack
			,UnityAction<bool,int> addEventPass,UnityAction<bool,int> addEventBack
			,UnityAction<bool,int,int> addEventCriDamage
			,UnityAction<bool,int,int> addEventCounter,UnityAction<bool> addEventDie
			,UnityAction<bool,int,int> addEventHeal,UnityAction<bool,int,int[],int[]> addEventKnockOut
			,UnityAction<bool,int,int> addEventMove
			,UnityAction<bool,int> addEventBehit
			,UnityAction<bool> addEventKnockOutHint
			,UnityAction<bool,int> addEventUpdateRage
			,UnityAction nextCombatEventCount
			,UnityAction nextCombatRoundCount
			,UnityAction<int,int> addInitCombatRoundCountAndEventCount
			,UnityAction addDequeueActionQueue
			,UnityAction addEventCameraTransformEnd
			,UnityAction<bool> addEventCameraTransformStart
			,UnityAction refreshActionList
			,UnityAction addEventCombatEnd
			,UnityAction<GameScene,PoolController.Pools> addEventTransfer
			,UnityAction addEventBeforeCombatEnd
			,UnityAction addEventClearRageButton
			,UnityAction<bool,int[],Buffs[]> addEventAddBuff
			,UnityAction<bool,int,Buffs> addEventRemoveBuff
			,UnityAction<BuffEffectParam> addEventPropertyChanged
			,UnityAction<HeroModel> addEventBossShow)
		{
			EventAppear = addEventAppear;
			EventTalk = addEventTalk;
			EventSlogan = addEventSlogan;
			EventAttack = addEventAttack;
			EventPass = addEventPass;
			EventBack = addEventBack;
			EventCriDamage = addEventCriDamage;
			EventCounter =  addEventCounter;
			EventDie = addEventDie;
			EventHeal = addEventHeal;
			EventKnockOut = addEventKnockOut;
			EventMove = addEventMove;
			EventBehit = addEventBehit;
			EventKnockOutHint = addEventKnockOutHint;
			EventUpdateRage = addEventUpdateRage;
			NextCombatEventCount = nextCombatEventCount;
			NextCombatRoundCount = nextCombatRoundCount;
			InitCombatRoundCountAndEventCount = addInitCombatRoundCountAndEventCount;
			AddDequeueActionQueue = addDequeueActionQueue;
			EventCameraTransformEnd = addEventCameraTransformEnd;
			EventCameraTransformStart = addEventCameraTransformStart;
			RefreshActionList = refreshActionList;
			EventCombatEnd = addEventCombatEnd;
			EventTransfer = addEventTransfer;
			EventBeforeCombatEnd = addEventBeforeCombatEnd;
			EventClearRageButton = addEventClearRageButton;
			EventAddBuff = addEventAddBuff;
			EventRemoveBuff = addEventRemoveBuff;
			EventPropertyChanged = addEventPropertyChanged;
            BossShowEvent = addEventBossShow;
		}

		//移除战斗事件委托
		public void EventRemoveListener()
		{
			// Passes null for all 30 handler parameters, which clears every delegate that
			// EventAddListener sets; fields it does not set, such as EventSlots, are left alone.
			EventAddListener(null,null,null,null,null,null,null,null,null,null,
				             null,null,null,null,null,null,null,null,null,null,
			                 null,null,null,null,null,null,null,null,null,null);
		}

		/*根据网络数据链表创建战斗场景*/
		public void InitByNetData(CombatReplay combatReplayData)
		{
			// Portraits are reset and the shared round counter is set before any callback fires,
			// so views that read them during the walk see the new replay.
			ActionListPortraitDatas.Clear();
			CombatRoundCount.currentCombatRoundCount = combatReplayData.Round;
			_addTalkAble = !_onPlayerKnockOut;
			HandlerCombatReplayData(combatReplayData);
		}

		/// <summary>
		/// Ordering matters here: talk, boss show and counter initialisation with event 0 all
		/// happen before the first event's actions are dispatched.
		/// </summary>
		private void HandlerCombatReplayData(CombatReplay combatReplayData)
		{
			CheckAndAddTalkEvent();
            CheckAndAddBossShowEvent();
			InitCombatRoundCountAndEventCount(combatReplayData.Round,0);
			for(int i=0;i<combatReplayData.RoundsList.Count;i++)
			{
				var round  = combatReplayData.GetRounds(i);
				for (int j=0;j<round.EventsCount;j++)
				{
					bool isLastEvent = false;

					// Only the final event of the final round counts as last; EventBeforeCombatEnd
					// fires before that event's actions, and the flag later stops the final
					// attacker from moving back.
					if(i==combatReplayData.RoundsList.Count-1 && j == round.EventsCount-1)
					{
						//最后一次出现战斗之前
						EventBeforeCombatEnd();
						isLastEvent = true;
					}

					var events = round.GetEvents(j);
					var actions = new List<BattleAction>();
					// A first pass looks for any knockout strike so the camera move and hint play
					// before the event's actions; it is skipped when SendKnockOut already showed
					// the hint.
					for (int k = 0; k < events.ActionsCount; k++)
					{
						if(events.GetActions(k).Type == BattleActions.KNOCKOUT_STRIKE && !_knockOutHintPlayed)
						{
							EventCameraTransformStart(events.GetActions(k).Offensive);
							EventKnockOutHint(events.GetActions(k).Offensive);
							_knockOutHintPlayed = true;
							break;
						}
					}
					// Consecutive actions of the same group are collected and flushed when the
					// group changes or the list ends; for example, strike, rage, add-buff,
					// property-changed, knockout yields a normal batch of two, a buff batch of two
					// and a knockout batch of one.
					for (int k = 0; k < events.ActionsCount; k++)
					{
						var ba = events.GetActions(k);
						ActionHandlerStatus actionStatus = GetActionHandlerStatus(ba.Type);
						actions.Add(ba);
						if(k == events.ActionsCount-1)
						{
							ActionListHandler(actionStatus,ref actions,isLastEvent);
						}
						else
						{
							ActionHandlerStatus nextActionStatus = GetActionHandlerStatus(events.GetActions(k+1).Type);
							if(nextActionStatus!=actionStatus)
							{
								ActionListHandler(actionStatus,ref actions,isLastEvent);
							}
						}
					}
					// Closes the camera move opened either by the scan above or by SendKnockOut,
					// then re-arms the hint for the next event.
					if(_knockOutHintPlayed) {
						EventCameraTransformEnd();
						_knockOutHintPlayed = false;
					}
					NextCombatEventCount();
				}
				NextCombatRoundCount();
			}
			EventCombatEnd();

			// Logs the type names of every finishing and waiting view event, one per line, after
			// the whole replay has been queued.
			List<ViewEvent> fs = ViewEventManager.Instance().ListViewEventsFinishing;
			List<ViewEvent> ws = ViewEventManager.Instance().ListViewEventsWaiting;
			string str = string.Empty;
			for (int i = 0; i < fs.Count; i++) {
				str = str + fs[i].GetType().Name + "\n";
			}
			for (int i = 0; i < ws.Count; i++) {
				str = str + ws[i].GetType().Name + "\n";
			}
			Debug.Log(str);

			if(RefreshActionList!=null)
			{
				RefreshActionList();
			}

			// After a player-cast knockout, the queued view events are started here, and the flag
			// is reset so later replays do not do so.
			if(_onPlayerKnockOut)
			{
				ViewEventManager.Instance().Run();
				_onPlayerKnockOut = false;
			}
		}

        private void CheckAndAddBossShowEvent()
        {
            //只有剧情难度会出现
            if (SingletonBase<BattleModel>.Instance.BattleData.Type != BattleTypes.Story || _alreadyShowBoss)
            {
                return;
            }
            if (SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(
                ((BattleDataGeneral) SingletonBase<BattleModel>.Instance.BattleData.PreData).Id).Passed)
            {
                return;
            }
            var bossId =
                SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[
                    ((BattleDataGeneral) SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].ShowBossId;
            if (bossId >= 0)
            {
                HeroModel boss=new HeroModel(bossId);
                BossShowEvent(boss);
                _alreadyShowBoss = true;
            }
        }

		private void CheckAndAddTalkEvent()
		{
            //非PVE战斗时，无需聊天。
		    if (!SingletonBase<BattleModel>.Instance.IsPve) return;
            //玩家被击打出界面时，不重现聊天事件
		    if (!_addTalkAble) return;
            
            var levelType = SingletonBase<BattleModel>.Instance.BattleData.PreData.LevelType;
			BattleTypes battleType = SingletonBase<BattleModel>.Instance.BattleData.Type;
		    int defenceRoleId;
			// Story and dungeon battles pick Talk0 for DEFEAT levels and Talk1 for ASSASSINATE
			// levels from their battle templates; other level types emit nothing, but still count
			// as done.
			switch (battleType)
			{
				case BattleTypes.Story:
					switch (levelType)
					{
						case Levels.DEFEAT:
						    AddEventTalkByTalkGruopId(SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk0);
							break;
						case Levels.ASSASSINATE:
                            AddEventTalkByTalkGruopId(SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk1);
							break;
					}
					break;
				case BattleTypes.Dungeon:
					switch (levelType)
					{
						case Levels.DEFEAT:
						    AddEventTalkByTalkGruopId(SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk0);
							break;
						case Levels.ASSASSINATE:
						    AddEventTalkByTalkGruopId(SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk1);
							break;
					}
					break;
				// Any other PVE battle type shows a slogan for the first enemy, using that
				// character template's Talk text instead of a talk group.
				default:
                    defenceRoleId = SingletonBase<BattleModel>.Instance.EnemyModels[0].Id;
                    EventSlogan(false, defenceRoleId, SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[defenceRoleId].Talk);
					break;
			}
			_addTalkAble = false;
			
		}

        private void AddEventTalkByTalkGruopId(int talkGroupId)
	    {
            TalkEventParam tep = TalkEventParam.CreateEventParamByTalkGroupId(talkGroupId);
            // A talk group that yields no parameters produces no callback.
            if (tep != null)
            {
                EventTalk(tep);
            }
	    }

		/*行动列表处理*/
		private void ActionListHandler(ActionHandlerStatus lastActionHandlerStatus,ref List<BattleAction> actionList,bool isLastEvent)
		{
			// The group of the batch's last action selects the handler; the list is passed by ref
			// and cleared at the end so the caller can keep reusing it for the next run.
			switch(lastActionHandlerStatus)
			{
				case ActionHandlerStatus.BuffCheckout:
					BuffCheckoutActionHandler(actionList);
					break;
				case ActionHandlerStatus.Knockout:
					KnockOutActionHandler(actionList);
					break;
				case ActionHandlerStatus.Normal:
					for(int i = 0;i<actionList.Count;i++)
					{
						// Inside a normal batch, only the batch's final action can carry the
						// last-event flag, and only when the whole event is the replay's last.
						NormalActionHandler(actionList[i],isLastEvent && i == actionList.Count-1);
					}
					break;
			}

			actionList.Clear();
		}

		/*一般行动处理*/
		private void NormalActionHandler(BattleAction ba,bool isLastAction)
		{
			// Strikes carry the last-action flag so the attacker stays in place at the end of
			// combat; the other action types ignore it.
			switch(ba.Type)
			{
					case BattleActions.CRITICAL_STRIKE:
					AddClientViewAction(ba.GetExtension(CriticalStrike.Action),ba.Offensive,isLastAction);
					break;
				case BattleActions.NORMAL_STRIKE:
					AddClientViewAction(ba.GetExtension(NormalStrike.Action),ba.Offensive,isLastAction);
					break;
				case BattleActions.KNOCKOUT_STRIKE:
					AddClientViewAction(ba.GetExtension(KnockoutStrike.Action),ba.Offensive);
					break;
				case BattleActions.PASS:
					AddClientViewAction(ba.GetExtension(Pass.Action),ba.Offensive);
					break;
				case BattleActions.UPDATE_RAGE:
					AddClientViewAction(ba.GetExtension(UpdateRage.Action),ba.Offensive);
					break;
				case BattleActions.COMBAT_RESULT:
					AddClientViewAction(ba.GetExtension(CombatResult.Action));
					break;
				default:
					Debug.LogError("Normal Action Handler Argument Index Out!"+ ba.Type);
					break;
			}
		}

		/*处理必杀*/
		private void KnockOutActionHandler(List<BattleAction> events)
		{
            // The side is taken from the first action in the batch and applied to every knockout
            // in it.
            bool offensive = events[0].Offensive;
			for(int i = 0;i<events.Count;i++)
			{
				AddClientViewAction(events[i].GetExtension(KnockoutStrike.Action),offensive);
			}
		}
			
		/*处理异能Buff*/
		private void BuffCheckoutActionHandler(List<BattleAction> buffEvents)
		{
			bool alreadyPlayedBehit = false;//在一组BuffCheckout中一旦有一次播放了Behit那么之后伤害都不用再播Behit了

			// Buff removal and addition pass the slot from Aim.One and the buff kind from Aim.Two
			// cast to Buffs; add-buff wraps them in one-element arrays.
			for(int i = 0;i< buffEvents.Count;i++)
			{
				BattleAction ba = buffEvents[i];
				switch(ba.Type)
				{
					case BattleActions.REMOVE_BUFF:
						RemoveBuff removeBuff = ba.GetExtension(RemoveBuff.Action);
						Debug.Log("删除Buff"+removeBuff.Aim.One+" "+removeBuff.Aim.Two);
						EventRemoveBuff.SafeInvoke(ba.Offensive,removeBuff.Aim.One,(Buffs)removeBuff.Aim.Two);
						break;
					case BattleActions.PROPERTY_CHANGED:
						PropertyChanged pc = ba.GetExtension(PropertyChanged.Action);
						List<BuffEffectParam> buffEffectParamList = BuffEffectParam.CreateList(pc,ba.Offensive);
						for(int j=0;j<buffEffectParamList.Count;j++)
						{
							var bep = buffEffectParamList[j];
							EventPropertyChanged.SafeInvoke(bep);
							// Only the first negative HP change in the batch plays a hit reaction;
							// for example, changes of -30 then -12 trigger one behit for the -30
							// target.
							if(bep.Type == PropertyChanges.HP_CHANGED && bep.Value < 0 && !alreadyPlayedBehit)
							{
								alreadyPlayedBehit = true;
								EventBehit(ba.Offensive,bep.TargetIndex);
							}
						}
						break;
					case BattleActions.ADD_BUFF:
						AddBuff addBuff = ba.GetExtension(AddBuff.Action);
						Debug.Log("添加Buff"+addBuff.Aim.One+" "+addBuff.Aim.Two);
						EventAddBuff(ba.Offensive,new int[]{addBuff.Aim.One},new Buffs[]{(Buffs)addBuff.Aim.Two});
						break;
					default:
						Debug.LogError("Wrong Event Enter BuffCheckout");
						break;
				}
			}
		}

		/*Action：相应战斗结果*/
		private void AddClientViewAction(CombatResult combatResult)
		{
            // Only records the winner flag in the battle's result data; no view callback is
            // raised.
            SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin = combatResult.Win;
		}

		/*Action：相应暴击攻击*/
		public void AddClientViewAction(CriticalStrike cs,bool isOffensive,bool isLastEvent)
		{
			// Callback order is move to target, attack with a critical damage marker, optional
			// counter, return unless last, then dequeue and a portrait entry for the shooter.
			int shooter = cs.Shooter;
			int effectValue = cs.Effect.Value;
			int effectTarget = cs.Effect.Target;
			EventMove(isOffensive,shooter,effectTarget);
			EventAttack(isOffensive,shooter,effectTarget, DamageData.CreateDamageData(true, effectValue));
			if(cs.HasCounter) {
				AimNValue counter = cs.Counter;
				EventCounter(counter.Offensive, counter.Target, counter.Value);
			}
			if(!isLastEvent)
			{
				EventBack(isOffensive,shooter);
			}

			AddDequeueActionQueue();
			ActionListPortraitDatas.Add(GetActionListPortraitDataWithStrike(isOffensive,shooter));
		}

		/*Action：相应普通攻击*/
		public void AddClientViewAction(NormalStrike ns,bool isOffensive,bool isLastEvent)
		{
			// Same sequence as the critical strike, except the damage data is created with false
			// instead of true.
			int shooter = ns.Shooter;
			int effectValue = ns.Effect.Value;
			int effectTarget = ns.Effect.Target;
			EventMove(isOffensive,shooter,effectTarget);
			EventAttack(isOffensive,shooter,effectTarget, DamageData.CreateDamageData(false, effectValue));
			if(ns.HasCounter) {
				AimNValue counter = ns.Counter;
				EventCounter(counter.Offensive, counter.Target, counter.Value);
			}
			if(!isLastEvent)
			{
				EventBack(isOffensive,shooter);
			}

			AddDequeueActionQueue();
			ActionListPortraitDatas.Add(GetActionListPortraitDataWithStrike(isOffensive,shooter));
		}

		/*Action：相应战斗跳过*/
		private void AddClientViewAction(Pass ps,bool isOffensive)
		{
			// Reports which index passes for the given side.
			EventPass(isOffensive,ps.Index);
		}

		/*Action：相应必杀*/
		private void AddClientViewAction(KnockoutStrike ks,bool isOffensive)
		{
			int shooter = ks.Shooter;
			// Targets and values are copied into parallel arrays; effects (2, 150) and (4, 90)
			// give targets [2, 4] and values [150, 90].
			int[] effectTargetIndex = new int[ks.EffectsCount];
			int[] effectValue = new int[ks.EffectsCount];

			for(int i = 0;i<ks.EffectsCount;i++)
			{
				effectTargetIndex[i] = ks.GetEffects(i).Target;
				effectValue[i] = ks.GetEffects(i).Value;
			}

			EventKnockOut(isOffensive, shooter, effectTargetIndex, effectValue);
		}

		/*Action：更新怒气值*/
		public void AddClientViewAction(UpdateRage ur,bool offensive)
		{
			// Forwards the side and the new rage value unchanged.
			EventUpdateRage(offensive,ur.Rage);
		}

		/*通过索引和阵营得到战斗中英雄的Model*/
		private CharacterModel GetHeroModelByIndexAndOffensive(int index,bool offensive)
		{
            return offensive ? SingletonBase<BattleModel>.Instance.HeroModels[index] : SingletonBase<BattleModel>.Instance.HeroModels[index];
		}

		/*获取战斗状态档数据通过普通攻击*/
		public ActionListPortraitData GetActionListPortraitDataWithStrike(bool isOffensive,int id)
		{
			// Icon comes from the head portrait of the hero or enemy at that index on the given
			// side.
			ActionListPortraitData data = new ActionListPortraitData();
			data.SetTypeWithOffensive(isOffensive);
			data.SetIconPathWithOffensive(isOffensive,id);
			return data;
		}

		/*获取战斗状态档数据通过必杀*/
		public ActionListPortraitData GetActionListPortraitDataWithKnockout(bool isOffensive,int id)
		{
			ActionListPortraitData data = new ActionListPortraitData();
			data.SetTypeWithOffensive(isOffensive);
			// Unlike the strike variant, the icon is the skill sprite of the hero template found
			// by id rather than a head portrait.
			data.IconPath = Const.CharacterSkillSprite + SingletonBase<HeroManagerModel>.Instance.GetHeroTemplateById(id).SkillsID;
			return data;
		}

		/*发送必杀战斗操作*/
		public void SendKnockOut()
		{
            // Sends the cast to the server and raises the hint at once; the flags set here make
            // the following replay skip its talk, skip a second hint and run the view events when
            // it ends.
            SingletonBase<BattleModel>.Instance.SendCastKnockoutBattleOperation();
			_onPlayerKnockOut = true;

			EventClearRageButton();
			
			EventCameraTransformStart(true);
			EventKnockOutHint(true);
			_knockOutHintPlayed = true;
		}

		/*动作状态處理*/
		private enum ActionHandlerStatus{Normal,BuffCheckout,Knockout}

		/*获取动作中的组别*/
		private ActionHandlerStatus GetActionHandlerStatus(BattleActions type)
		{
			// Maps each action type to the batch group that decides how consecutive actions are
			// processed together.
			switch(type)
			{
				case BattleActions.CRITICAL_STRIKE:
				case BattleActions.NORMAL_STRIKE:
				case BattleActions.UPDATE_RAGE:
				case BattleActions.COMBAT_RESULT:
				case BattleActions.UPDATE_HP:
				case BattleActions.UPDATE_STEP:
				case BattleActions.PASS:
					return ActionHandlerStatus.Normal;
				case BattleActions.ADD_BUFF:
				case BattleActions.REMOVE_BUFF:
				case BattleActions.PROPERTY_CHANGED:
					return ActionHandlerStatus.BuffCheckout;
				case BattleActions.KNOCKOUT_STRIKE:
					return ActionHandlerStatus.Knockout;
				// Unknown types are logged and treated as normal, so they join normal batches.
				default:
					Debug.LogError("Not Handler BattleActions Status");
					return ActionHandlerStatus.Normal;
			}
		}
	}

	/*行动区UI数据档*/
	public class ActionListPortraitData
	{
		/// <summary>
		/// Side marker and icon path for one entry of the action list UI.
		/// </summary>
		public ActionListType Type;
		public string IconPath;

		public ActionListPortraitData()
		{}

		public void SetTypeWithOffensive(bool isOffensive)
		{
			if(isOffensive) Type = ActionListType.Offensive;
			else Type = ActionListType.Defense;
		}

		public void SetIconPathWithOffensive(bool isOffensive,int index)
		{
			// The index selects into HeroModels for the offensive side and into EnemyModels for
			// the defending side.
			if(isOffensive) 
            {   
                IconPath = Const.CharacterHeadSprite + SingletonBase<BattleModel>.Instance.HeroModels[index].CharacterTemplate.Portrait;
 
            }
			else 
            {
                IconPath = Const.CharacterHeadSprite + SingletonBase<BattleModel>.Instance.EnemyModels[index].CharacterTemplate.Portrait;
            }
		}
	}

	/// <summary>
	/// Shared setup for a battle: scene style, level type and the two sides' names and heads.
	/// </summary>
	public class BattleDataBase
	{
		public int SceneStyle;//船只的种类
		public Levels LevelType;//战斗等级
		public string DefenseName;//防守方名字
		public string OffensiveName;//进攻方名字
		public int OffensiveHead;//攻击方头像
		public int DefenseHead;//防守方头像
		public bool OffensiveWin;//进攻方是否获胜
		public Done NetDataForDone;//服务器数据

		/// <summary>
		/// Parameters take the offensive name before the defense name, then the offensive head
		/// before the defense head.
		/// </summary>
		public BattleDataBase(int scenseStyle,Levels levelType,string offensiveName,string defenseName,int offensiveHead,int defenseHead)
		{
			SceneStyle = scenseStyle;
			LevelType = levelType;
			OffensiveName = offensiveName;
			DefenseName = defenseName;
			OffensiveHead = offensiveHead;
			DefenseHead = defenseHead;
		}
	}

	public class BattleDataGeneral : BattleDataBase
	{
		public int	Id;
		public MissionTypes MissionType;
		public int Diffculty;
		public BattleTypes BattleType;
		public TeamModel Team;

		/// <summary>
		/// The offensive side is always the local player, taking its nickname and head from
		/// PlayerModel.
		/// </summary>
		public BattleDataGeneral(int battleId,int battleScenStyle,TeamModel team,Levels leveType,BattleTypes battleType,string defenseName,int defenseHead):base(battleScenStyle,leveType,SingletonBase<PlayerModel>.Instance.NickName,defenseName,SingletonBase<PlayerModel>.Instance.Head,defenseHead)
		{
			Team = team;
			Id = battleId;
			BattleType = battleType;

		}

		/// <summary>
		/// Mission battles use scene style 0, DEFEAT level and Id -1, and take the defense name
		/// from the boss's character template with the boss id as the defense head.
		/// </summary>
		public BattleDataGeneral(MissionModel mission,int diffculty):base(0,Levels.DEFEAT,SingletonBase<PlayerModel>.Instance.NickName,SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[mission.Boss.Id].Name, SingletonBase<PlayerModel>.Instance.Head, mission.Boss.Id)
		{
			Id = -1;
			MissionType = mission.MissionType;
			Diffculty = diffculty;
			Team = mission.TeamModel;
		}	
	}

	/// <summary>
	/// Arena result, recording whether the player attacked and the rank before and after the
	/// battle.
	/// </summary>
	public class BattleResultArena : BattleResultBase
	{
		public bool IsPlayerOffensive;
		public int PlayerRank;
		public int PlayerNextRank;
		public BattleResultArena(int rank,int nextRank,bool isPlayerOffensive)
		{
			PlayerNextRank = nextRank;
			PlayerRank = rank;
			IsPlayerOffensive = isPlayerOffensive;
		}
	}

	/// <summary>
	/// Challenge result with floor, star count, max HP and score as given to the constructor.
	/// </summary>
	public class BattleResultChallenge : BattleResultBase
	{
		public int Floor;
		public int Hp;
		public int MaxHp;
		public int StarCount;
		public int Score;

		public BattleResultChallenge(int floor,int starCount,int maxHp,int score)
		{
			Floor = floor;
			StarCount = starCount;
			MaxHp = maxHp;
			Score = score;
		}
	}

	/// <summary>
	/// Common result fields: which side won and the server's completion data.
	/// </summary>
	public class BattleResultBase
	{
		public bool OffensiveWin;
		public Done NetDataDone;
	}
}
