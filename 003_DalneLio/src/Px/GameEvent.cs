/*
 * Holds one scripted game event as plain data (an event name, a target string, an info text and an
 * offset) and turns it into the matching ViewEvent subclass on request. The constructor only
 * stores the values. ToViewEvent compares the name against a fixed set of keywords in order and
 * builds a new ViewEvent on each call. Where an event needs it, the target is parsed as a number,
 * an enum value or a float. A name with no match is logged and yields null.
 */
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 游戏事件
	/// </summary>
	public class GameEvent
	{
		/// <summary>
		/// 事件名
		/// </summary>
		private string _eventName;

		/// <summary>
		/// 目标
		/// </summary>
		private string _target;

		/// <summary>
		/// 说明
		/// </summary>
		private string _infoText;

		/// <summary>
		/// 偏移量
		/// </summary>
		private Vector2 _infoOffset;

		/// <summary>
		/// The offset arrives as two integers and is stored as a Vector2. None of the arguments are
		/// checked here, so a null eventName fails later, when ToViewEvent calls Equals on it.
		/// </summary>
		public GameEvent(string eventName, string paraTarget, string paraInfo, 
		                    int paraOffsetX, int paraOffsetY)
		{
			_eventName = eventName;
			_target = paraTarget;
			_infoText = paraInfo;
			_infoOffset = ParaTextToOffset(paraOffsetX, paraOffsetY);
		}

		/// <summary>
		/// timeParam is read only by level_up and fate_active, where it is cast to that event's
		/// parameter type; an object of another type makes the cast throw. Every other branch
		/// ignores it. Name matching uses string.Equals, so it is case-sensitive.
		/// </summary>
		public ViewEvent ToViewEvent(object timeParam)
		{
			if (_eventName.Equals("force_click"))
			{
				// force_click and force_click_hide build the same event type and differ only in
				// the final true or false argument.
				return new ViewEventForceClick(_target, _infoText, _infoOffset, true);
			}
			else if(_eventName.Equals("force_click_hide"))
			{
				return new ViewEventForceClick(_target, _infoText, _infoOffset, false);
			}
			else if (_eventName.Equals("click_building"))
			{
				// The target text goes through ToInt(0) and is cast to the Buildings enum; no
				// check is made that the number names a defined member.
				return new ViewEventForceClickBuilding(
					(Buildings)(_target.ToInt(0)), _infoText, _infoOffset);
			}
            //点击主城强制转面
            else if (_eventName.Equals("click_story"))
            {
                return new ViewEventForceClickStory(
                    _target.ToInt(0), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("click_theater"))
			{
				return new ViewEventForceClickTheater(
					_target.ToInt(0), _infoText, _infoOffset);
			}
			else if(_eventName.Equals("enter_story"))
			{
				return new ViewEventForceEnterStory(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_enter_story"))
			{
				return new ViewEventAutoEnterStory();
			}
			else if(_eventName.Equals("enter_team"))
			{
				return new ViewEventForceEnterTeam(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_enter_team"))
			{
				return new ViewEventAutoEnterTeam();
			}
			else if(_eventName.Equals("home"))
			{
				return new ViewEventAutoEnterHome(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("intro_knock_out"))
			{
				return new ViewEventIntroKnockOut();
			}
			else if(_eventName.Equals("talk"))
			{
				// Talk events take a talk group id from the target, with -1 passed to ToInt, and
				// are built by CreateTalk.
				return CreateTalk(_target.ToInt(-1));
			}
			else if(_eventName.Equals("set_step"))
			{
				return new ViewEventSetStep(_target.ToInt(0));
			}
			else if(_eventName.Equals("set_step_local"))
			{
				return new ViewEventSetStepLocal(_target.ToInt(0));
			}
			else if(_eventName.Equals("info"))
			{
				return new ViewEventInfo(_target, _infoText, _infoOffset);}
			else if (_eventName.Equals("close_build_option"))
			{
				return new ViewEventAutoCloseBuildOption();
			}
			else if(_eventName.Equals("check_events"))
			{
				return new ViewEventCheckEvents();
			}
			else if(_eventName.Equals("enter_office"))
			{
				return new ViewEventForceEnterOffice(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_enter_office"))
			{
				return new ViewEventAutoEnterOffice();
			}
			else if(_eventName.Equals("auto_enter_first_charge"))
			{
				return new ViewEventAutoEnterFirstCharge();
			}
			else if (_eventName.Equals("open_char"))
			{
				return new ViewEventForceOpenCharAttribute(_target.ToInt(-1), _infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_open_char"))
			{
				return new ViewEventAutoOpenCharAttribute(_target.ToInt(-1));
			}
			else if(_eventName.Equals("open_char_tab"))
			{
				// The number is cast to CharFuncEnum, the same way the building events cast to
				// Buildings.
				return new ViewEventForceOpenCharTab((CharFuncEnum)_target.ToInt(0), _infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_open_char_tab"))
			{
				return new ViewEventAutoOpenCharTab((CharFuncEnum)_target.ToInt(0));
			}
			else if(_eventName.Equals("close_resource"))
			{
				return new ViewEventAutoCloseGettingResourceView();
			}
			else if (_eventName.Equals("cut_ribbon"))
			{
				return new ViewEventAutoCutRibbon((Buildings)_target.ToInt(0));
			}
			else if (_eventName.Equals("enter_story_hard"))
			{
				return new ViewEventForceEnterStoryHard(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("auto_enter_story_normal"))
			{
				return new ViewEventAutoEnterStoryNormal();
			}
			else if(_eventName.Equals("enter_arena"))
			{
				return new ViewEventAutoEnterArena();
			}
			else if(_eventName.Equals("enter_mission"))
			{
				return new ViewEventAutoEnterMission();
			}
			else if(_eventName.Equals("enter_challenge"))
			{
				return new ViewEventAutoEnterChallenge();
			}
			else if(_eventName.Equals("enter_phone_booth"))
			{
				return new ViewEventAutoEnterPhoneBooth();
			}
			else if(_eventName.Equals("select_member"))
			{
				return new ViewEventForceSelectMember(_infoText, _infoOffset);
			}
			else if(_eventName.Equals("cover"))
			{
				return new ViewEventCover();
			}
			else if(_eventName.Equals("uncover"))
			{
				return new ViewEventUncover();
			}
			else if(_eventName.Equals("force_explore"))
			{
				return new ViewEventForceExplore(_target, _infoText, _infoOffset);
			}
			else if(_eventName.Equals("wait_mark"))
			{
				return new ViewEventForceExploreWaitMark();
			}
			else if(_eventName.Equals("wait_target"))
			{
				// wait_target keeps the target as raw text rather than parsing it.
				return new ViewEventWaitTarget(_target);
			}
			else if(_eventName.Equals("wait_ribbon_done"))
			{
				return new ViewEventWaitRibbonDone(_target.ToInt(-1));
			}
			else if(_eventName.Equals("level_up"))
			{
				var levelIncrement = (ViewEventPlayerLevelUp.LevelIncrement)timeParam;
				return new ViewEventPlayerLevelUp(levelIncrement);
			}
			else if(_eventName.Equals("hard_hint"))
			{
				return new ViewEventHardModeHint();
			}
			else if(_eventName.Equals("fate_active"))
			{
				return new ViewEventFateActiveGroup((ViewEventFateActive.ViewEventFataActiveParam)timeParam);
			}else if(_eventName.Equals("wait_for_seconds"))
			{
				// float.Parse throws on text that is not a number and follows the invariant
				// culture's decimal separator.
				return new ViewEventWaitForSeconds (float.Parse (_target, System.Globalization.CultureInfo.InvariantCulture));
			}
			else if(_eventName.Equals("translate"))
			{
				return new ViewEventTranslate (_target, _infoText, _infoOffset);
			}else if(_eventName.Equals("auto_close_arena_reward"))
			{
				return new ViewEventAutoCloseArenaReward ();
			}else if(_eventName.Equals("auto_close_story_act_view"))
			{
				return new ViewEventAutoCloseStoryActView ();
			}

			// Reached only when no keyword matched; the caller receives null and has to handle it.
			Debug.LogError("错误的游戏事件:" + _eventName);
			return null;
		}

		/// <summary>
		/// Builds the talk parameters from the group id and anchors the event on the
		/// GameEventCenter singleton's GameObject, passing null for the last two arguments.
		/// </summary>
		private ViewEvent CreateTalk(int groupId)
		{
			var eventParam = TalkEventParam.CreateEventParamByTalkGroupId(groupId);
			return new ViewEventTalk(eventParam, Singleton<GameEventCenter>.Instance.gameObject, null, null);
		}

		/// <summary>
		/// Converts the integer offsets to float components without scaling, so (12, -30) becomes
		/// Vector2(12f, -30f).
		/// </summary>
		private Vector2 ParaTextToOffset(int offsetX, int offsetY)
		{
			return new Vector2(
				offsetX,offsetY);
		}
	}
}
