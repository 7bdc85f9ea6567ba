/*
 * Turns config rows into event groups and checks them at each moment. GameEventController builds
 * one GameEventGroup per row of its config. Each group parses its time list through GameEventTime
 * and its condition through GameEventCondition, and it loads its events file into GameEvent
 * entries when it is built. When checked, a group whose time fits and whose condition holds
 * converts its events to view events and queues them on GameEventCenter.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using System;

namespace DalneLio.Px
{
	public class GameEventController : IGameEventController
	{
		private DalneLio.ConfigFileManager.ConfigFile _config;
		private GameEventGroup[] _eventGroups;
		private bool _isOneATime;

		public GameEventController(DalneLio.ConfigFileManager.ConfigFile configGameEvents, bool isOneATime)
		{
			this._config = configGameEvents;
			this._eventGroups = new GameEventGroup[this._config.GetRowCount()];

			this._isOneATime = isOneATime;

			var rowCount = this._config.GetRowCount();
			for (int i = 0; i < rowCount; i++)
			{
				_eventGroups[i] = new GameEventGroup(
					_config.GetValue<int>(i, "id"),
					_config.GetValue<string>(i, "time"),
					_config.GetValue<string>(i, "condition"),
					_config.GetValue<string>(i, "events")
				);
			}
		}

		/// <summary>
		/// Rows are tried in config order. Each triggered group sends a StartTut analytics event
		/// tagged with its id and events file, so id 12 with file x gives '12.x'. With isOneATime
		/// set, the loop ends after the first triggered group, and later rows wait for another
		/// check.
		/// </summary>
		public void CheckEvents(GameEventCenter.CheckTime checkTime, object param)
		{
			for (int i = 0; i < this._eventGroups.Length; i++)
			{
				bool isTriggered = _eventGroups[i].CheckEvents(checkTime, param);
				if (isTriggered)
				{
					// 新手引导开始事件上报
					Dictionary<string, string> parameters = new Dictionary<string, string>();
					parameters.Add("StartTut", _eventGroups[i].Id + "." + _eventGroups[i].JsonFile);	
					GameAnalytics.SendEvent("StartTut", parameters);
					if (_isOneATime)
						return;
				}
			}
		}

    }

    public class GameEventGroup
    {
	    private int _id;
		private GameEventTime _time;
		private GameEventCondition _condition;
		private string _jsonFile;
		private GameEvent[] _gameEvents;

		public GameEventGroup(int id, string time, string condition, string events)
		{
			this._id = id;
			this._time = new GameEventTime(time);
			this._condition = new GameEventCondition(condition);
			this._jsonFile = events;
			InitGameEvents(events);
		}

	    public int Id
	    {
		    get { return _id; }
	    }

	    public string JsonFile
	    {
		    get { return _jsonFile; }
	    }

	    private void InitGameEvents(string jsonFile)
		{
			var file = DalneLio.ConfigFileManager.ConfigFileReader.Instance.GetConfigFile(jsonFile);
			var rowCount = file.GetRowCount();
			this._gameEvents = new GameEvent[rowCount];
			for(int i = 0; i < rowCount; i++)
			{
				var viewEventName = file.GetValue<string>(i, "event");
                var eventTarget = file.GetValue<string>(i, "target");
                // The info column holds an integer key that is turned into localized text here,
                // once at load time.
                var eventInfo = file.GetValue<int>(i, "info").ToLocalizedString();
                var eventOffsetX = file.GetValue<int>(i, "offsetX");
                var eventOffsetY = file.GetValue<int>(i, "offsetY");
				this._gameEvents[i] = new GameEvent(viewEventName, eventTarget, eventInfo, eventOffsetX, eventOffsetY);
			}
		}

        /// <summary>
        /// Returns true once time and condition match, even if every event converts to null and
        /// nothing is queued; the controller still counts that as its one trigger.
        /// </summary>
        public bool CheckEvents(GameEventCenter.CheckTime checkTime, object timeParam)
		{
			if (_time.Fit(checkTime) && _condition.IsTrue())
			{
				Debug.Log ("GameEventGroup start: " + _jsonFile);
				Array.ForEach (_gameEvents, gameEvent => {
					var viewEvent = gameEvent.ToViewEvent (timeParam);
					if (viewEvent != null)
					{
						Debug.Log (viewEvent.GetType ().Name + " add to list");
						GameEventCenter.Instance.AddEvent (viewEvent);
					}
				});
				return true;
			}
			return false;
        }		
    }

    public class GameEventTime
    {
		private GameEventCenter.CheckTime[] checkTimes;

		public GameEventTime(string time)
		{
			// Names are split on ',' without trimming, so each one must match a StringToCheckTime
			// key exactly. Construction also needs GameEventCenter.Instance to exist.
			var arrTime = time.Split (',');
			checkTimes = new GameEventCenter.CheckTime[arrTime.Length];
			for(int i = 0; i < checkTimes.Length; i++)
			{
				checkTimes [i] = GameEventCenter.Instance.StringToCheckTime (arrTime [i]);
			}
		}

		public bool Fit(GameEventCenter.CheckTime checkTime)
		{
			for(int i = 0; i < checkTimes.Length; i++)
			{
				if (checkTime == checkTimes [i])
					return true;
			}
			return false;
		}
    }
}
