using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	/// <summary>
	/// Plays one dialogue group in a talk panel under the given parent and moves on when the last
	/// line is tapped away. A missing dialogue (null param) moves on at once.
	/// </summary>
	public class ViewEventTalk : ViewEvent
	{
		public const string TalkPrefabPath = "Battle/BattleTalk";

		private TalkEventParam _talkParam;
		private GameObject _parent;
		private UnityAction _onTalkStart;
		private UnityAction _onTalkEnd;

		public ViewEventTalk(TalkEventParam talkParam, GameObject parent, UnityAction onTalkStart, UnityAction onTalkEnd)
		{
			_talkParam = talkParam;
			_parent = parent;
			_onTalkStart = onTalkStart;
			_onTalkEnd = onTalkEnd;
		}

		public override void Run()
		{
			Debug.Log("----------------------------- Run : 开始对话");
			if (_talkParam == null)
			{
				Done();
				return;
			}
			if (_onTalkStart != null)
			{
				_onTalkStart();
			}
			var talkView = _parent.AddChildReturnComp<BattleTalkView>(Resources.Load<GameObject>(TalkPrefabPath));
			talkView.AddTalk(_talkParam, OnTalkEnd);
		}

		private void OnTalkEnd()
		{
			if (_onTalkEnd != null)
			{
				_onTalkEnd();
			}
			Done();
		}

		private void Done()
		{
			Next();
			Clear();
		}
	}
}
