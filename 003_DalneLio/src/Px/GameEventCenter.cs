/*
 * Turns game moments into queued tutorial and guide sequences. Init subscribes handlers to
 * GlobalMessage signals and builds two GameEventController instances from the general and tutorial
 * event-group configs. Each handler maps its signal to a CheckTime and, through CheckEvents, asks
 * every controller to queue the view events of matching groups into the shared ViewEventManager.
 * EventGroupStart then disables EasyTouch input and runs the queue, and the end callback
 * registered in Init turns input back on. TutorialOn must be set before Init, because Init uses it
 * to decide which signals get a listener.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.ViewEventSystem;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ GameEventCenter ")]
	public class GameEventCenter : Singleton<GameEventCenter> {
		/// <summary>
		/// Moments at which event groups are checked. Config rows name them through the strings in
		/// _checkTimeString, and each handler below passes one of them to CheckEvents.
		/// </summary>
		public enum CheckTime
		{
			Home,
			UnlockChapterNormal,
			UnlockChapterHard,
			LevelUpBattle,
			LevelUpReward,
			EnterOffice,
			StoryRefreshHard,
			CombatStart,
			CombatEnd,
			ExploreStart,
			ExploreKey,
			GetRage,
			Rage,
			Slot,
			Check,
			FateActive,
			EnterGuildHome,
			EnterGuildTraining,
			EnterGuildFieldWorkTeam,
			EnterGuildSlots,
			EnterGuildGift,
		}

		public bool TutorialOn = false;

		private List<IGameEventController> _listControllers;
		private ViewEventManager _viewEventManager;

		/// <summary>
		/// Maps the names in the config 'time' column to CheckTime values. Keys are matched exactly
		/// and case-sensitively, so the config text must use the same spelling.
		/// </summary>
		private Dictionary<string, GameEventCenter.CheckTime> _checkTimeString = new Dictionary<string, GameEventCenter.CheckTime>
		{
			{"home", CheckTime.Home},
			{"unlock_chapter_normal", CheckTime.UnlockChapterNormal},
			{"unlock_chapter_hard", CheckTime.UnlockChapterHard},
			{"level_up_battle", CheckTime.LevelUpBattle},
			{"level_up_reward", CheckTime.LevelUpReward},
			{"story_refresh_hard", GameEventCenter.CheckTime.StoryRefreshHard},
			{"office", CheckTime.EnterOffice},
			{"combat_start", CheckTime.CombatStart},
			{"combat_end", CheckTime.CombatEnd},
			{"explore_start", CheckTime.ExploreStart},
			{"explore_key", CheckTime.ExploreKey},
			{"get_rage", CheckTime.GetRage},
			{"rage", CheckTime.Rage},
			{"slot", CheckTime.Slot},
			{"check", CheckTime.Check},
			{"fate", CheckTime.FateActive},
			{"enter_guild_home", CheckTime.EnterGuildHome},
			{"enter_guild_training", CheckTime.EnterGuildTraining},
			{"enter_guild_field_work_team", CheckTime.EnterGuildFieldWorkTeam},
			{"enter_guild_slots", CheckTime.EnterGuildSlots},
			{"enter_guild_gift", CheckTime.EnterGuildGift},
		};

		/// <summary>
		/// Called by GameEventTime while it parses config rows. An unknown string is logged and
		/// then reaches the indexer, which throws KeyNotFoundException, so every time name in the
		/// configs needs an entry in _checkTimeString.
		/// </summary>
		public GameEventCenter.CheckTime StringToCheckTime(string strTime)
		{
			if (!this._checkTimeString.ContainsKey(strTime))
			{
				Debug.Log("CheckTime = " + strTime);
			}
			return this._checkTimeString[strTime];
		}

		public void Init()
		{
			// The manager is created before the controllers so that events they queue have a
			// destination, and its end callback restores touch input after a run.
			this._viewEventManager = new ViewEventManager();
			this._viewEventManager.SetEndCallback(EventGroupEnd);

			// List order is check order: general groups are offered each moment before tutorial
			// groups. Because isOneATime is true, each controller stops after its first triggered
			// group.
			this._listControllers = new List<IGameEventController>
			{
				new GameEventController(ConfigFileCenter.Instance.GeneralEventGroupConfig, true),
				new GameEventController(ConfigFileCenter.Instance.TutorialEventGroupConfig, true)
			};
			
			// Level-up and fate signals get a listener whether or not TutorialOn is set. The
			// others are subscribed only when it was true at the moment Init ran, and changing it
			// later adds no listeners.
			GlobalMessage.Instance.PlayerLevelUpAtBattle.AddListener(this.CheckEventsAtLevelUpBattle);
			GlobalMessage.Instance.PlayerLevelUpAtReward.AddListener(this.CheckEventsAtLevelUpReward);
			if (TutorialOn)
			{
				GlobalMessage.Instance.EnterHome.AddListener(this.CheckEventsAtHome);
				GlobalMessage.Instance.StoryUnlockedChapter.AddListener(this.CheckEventsAtUnlockChapter);
				GlobalMessage.Instance.StoryRefreshHard.AddListener(this.CheckEventAtStoryRefreshHard);
				GlobalMessage.Instance.EnterOffice.AddListener(this.CheckEventsAtEnterOffice);
				GlobalMessage.Instance.CombatStart.AddListener(this.CheckEventsAtCombatStart);
				GlobalMessage.Instance.CombatEnd.AddListener(this.CheckEventsAtCombatEnd);
				GlobalMessage.Instance.CombatSlotsEnd.AddListener(this.CheckEventsAtSlotsEnd);
                GlobalMessage.Instance.CombatRageUp.AddListener(this.CheckEventsAtGetRage);
				GlobalMessage.Instance.CombatRageMax.AddListener(this.CheckEventsAtRage);
				GlobalMessage.Instance.ExploreStart.AddListener(this.CheckEventsAtExploreStart);
				GlobalMessage.Instance.ExploreGetKey.AddListener(this.CheckEventsAtExploreKey);
				GlobalMessage.Instance.EnterGuildHome.AddListener(this.CheckEventsAtEnterGuildHome);
				GlobalMessage.Instance.EnterGuildFieldWorkTeam.AddListener(this.CheckEventsAtEnterGuildFieldWorkTeam);
				GlobalMessage.Instance.EnterGuildGift.AddListener(this.CheckEventsAtEnterGuildGift);
				GlobalMessage.Instance.EnterGuildSlots.AddListener(this.CheckEventsAtEnterGuildSlots);
				GlobalMessage.Instance.EnterGuildTraining.AddListener(this.CheckEventsAtEnterGuildTraining);

			}
			GlobalMessage.Instance.FateActive.AddListener(this.CheckEventsAtFateActive);
		}

		/// <summary>
		/// Before Init the manager is null, and the event is dropped without notice.
		/// </summary>
		public void AddEvent(ViewEvent viewEvent)
		{
			if(_viewEventManager != null)
				_viewEventManager.AddEvent (viewEvent);
		}

		public void InsertEvent(ViewEvent viewEvent, int index)
		{
			_viewEventManager.InsertEvent (viewEvent, index);
		}

		public void AddEventGameObject(GameObject eventGO)
		{
			// Passing worldPositionStays as false keeps the object's local position, rotation and
			// scale relative to the center rather than its world placement.
			eventGO.transform.SetParent (transform, false);
		}

		/// <summary>
		/// Every controller checks before anything runs, so groups triggered by different
		/// controllers at the same moment land in one queue and play as one run. Example: a
		/// CombatEnd signal that matches one general and one tutorial group queues both groups'
		/// events, general first, and EventGroupStart then runs them together.
		/// </summary>
		private void CheckEvents(CheckTime checkTime, object param)
		{
			_listControllers.ForEach((controller)=>{
				controller.CheckEvents(checkTime, param);
			});
			EventGroupStart();
		}

		private void CheckEventsAtHome()
		{
			CheckTime checkTime = CheckTime.Home;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}
		
		private void CheckEventsAtUnlockChapter(int chapter, bool isHard)
		{
			CheckTime checkTime = isHard ? CheckTime.UnlockChapterHard : CheckTime.UnlockChapterNormal;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventAtStoryRefreshHard()
		{
			CheckTime checkTime = CheckTime.StoryRefreshHard;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtEnterOffice()
		{
			CheckTime checkTime = CheckTime.EnterOffice;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

	    /// <summary>
	    /// Public entry for the Check moment, which is the one check not wired to a GlobalMessage
	    /// signal in Init.
	    /// </summary>
	    public void CheckEventsAtEvent()
	    {
	        var checkTime = CheckTime.Check;
	        Debug.Log(checkTime + " 开始检查事件");
	        CheckEvents(checkTime, null);
	    }

		private void CheckEventsAtLevelUpBattle(int levelBefore, int levelAfter)
		{
			CheckTime checkTime = CheckTime.LevelUpBattle;
			Debug.Log(checkTime + " 开始检查事件");
			// The level pair travels as the param, which each triggered group passes to
			// GameEvent.ToViewEvent as timeParam.
			CheckEvents(checkTime, new ViewEventPlayerLevelUp.LevelIncrement(){LevelBefore = levelBefore, LevelAfter = levelAfter} );
		}

		private void CheckEventsAtLevelUpReward(int levelBefore, int levelAfter)
		{
			CheckTime checkTime = CheckTime.LevelUpReward;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, new ViewEventPlayerLevelUp.LevelIncrement(){LevelBefore = levelBefore, LevelAfter = levelAfter} );
		}

		private void CheckEventsAtCombatStart()
		{
			CheckTime checkTime = CheckTime.CombatStart;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtCombatEnd()
		{
			CheckTime checkTime = CheckTime.CombatEnd;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}
		private void CheckEventsAtGetRage()
		{
			CheckTime checkTime = CheckTime.GetRage;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtRage()
		{
			// 闪光按钮不可点击时中断
			if (!Singleton<CombatView>.Instance.uiViewComponent.RageButton.GetComponent<RageButtonView>().Clickable)
			{
				return;
			}
			CheckTime checkTime = CheckTime.Rage;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtSlotsEnd()
		{
			CheckTime checkTime = CheckTime.Slot;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtExploreStart()
		{
			CheckTime checkTime = CheckTime.ExploreStart;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtExploreKey()
		{
			CheckTime checkTime = CheckTime.ExploreKey;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime, null);
		}

		private void CheckEventsAtFateActive(int activeHeroId, List<KarmaTemplate> data, UnityEngine.Events.UnityAction closeAction)
		{
			// The hero id, karma list and close action are bundled into one object because
			// CheckEvents carries a single param through to every queued event.
			var param = new ViewEventFateActive.ViewEventFataActiveParam(activeHeroId, data, closeAction);
			CheckTime checkTime = CheckTime.FateActive;
			Debug.Log(checkTime + " 开始检查事件");
			CheckEvents(checkTime , param);
		}

		private void CheckEventsAtEnterGuildHome()
		{
		    var checkTime = CheckTime.EnterGuildHome;
            Debug.Log(checkTime + " 开始检查事件");
            CheckEvents(checkTime, null);
        }

		private void CheckEventsAtEnterGuildGift()
        {
            var checkTime = CheckTime.EnterGuildGift;
            Debug.Log(checkTime + " 开始检查事件");
            CheckEvents(checkTime, null);
        }

		private void CheckEventsAtEnterGuildTraining()
        {
            var checkTime = CheckTime.EnterGuildTraining;
            Debug.Log(checkTime + " 开始检查事件");
            CheckEvents(checkTime, null);
        }

		private void CheckEventsAtEnterGuildFieldWorkTeam()
        {
            var checkTime = CheckTime.EnterGuildFieldWorkTeam;
            Debug.Log(checkTime + " 开始检查事件");
            CheckEvents(checkTime, null);
        }

        private void CheckEventsAtEnterGuildSlots()
        {
            var checkTime = CheckTime.EnterGuildSlots;
            Debug.Log(checkTime + " 开始检查事件");
            CheckEvents(checkTime, null);
        }

        /// <summary>
        /// Runs after every check. With an empty queue it returns before touching input, so
        /// EasyTouch is disabled only when there is something to run.
        /// </summary>
        private void EventGroupStart()
		{
			Debug.Log("事件队列有" + _viewEventManager.CountEventsAll() + "个");
			if (_viewEventManager.CountEventsAll() <= 0)
			{
				return;
			}
			// 读条，屏蔽点击（EasyTouch会干扰UICamera）
            EasyTouch.SetEnabled(false);
			_viewEventManager.Run();
		}

		/// <summary>
		/// Registered as the manager's end callback in Init, this undoes the SetEnabled(false) call
		/// in EventGroupStart.
		/// </summary>
		private void EventGroupEnd()
		{
			// 读条结束，取消屏蔽点击
		    EasyTouch.SetEnabled(true);
		}

		/// <summary>
		/// 游戏事件是否正在运行
		/// </summary>
		/// <returns></returns>
		public bool IsRunning()
		{
			// Returns false before Init. After Init it is true while the manager reports an acting
			// view event.
			if (_viewEventManager == null)
				return false;
			return _viewEventManager.GetActingViewEvent () != null;
		}
	}
}
