/*
 * Drives the clone battle join window. After the open animation it pulls troop info and sends a
 * role already in a troop straight to the room view. Otherwise it labels one button per offered
 * boss. A boss button only records the chosen id. Create and fast join send the recorded id to the
 * troop model and share one reply handler, which opens the room on success or shows the server
 * message.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Home {

	/// <summary>
	/// The clone battle's join screen: the bosses the server offers, one button each with the
	/// boss's name; the picked boss gets a new room or a room joined at once. A role already in a
	/// room goes on to it.
	/// </summary>
	[AddComponentMenu ("DalneLio/Px/ CloneBattleJoinView ")]
	public class CloneBattleJoinView : NodeView {
		[SerializeField] private RectTransform _window;
		[SerializeField] private CanvasGroup _backGround;
		[SerializeField] private Button BtClose;
		[SerializeField] private Button[] _bossButtons;
		[SerializeField] private Button _createButton;
		[SerializeField] private Button _fastJoinButton;

		private int _bossId;

		private void Awake () {
			// Sets the window's canvas to render with the scene's main camera.
			GetComponent<Canvas> ().worldCamera = Camera.main;
		}

		private void Start () {
			BtClose.onClick.AddListener (() => Singleton<GeneralView>.Instance.CloseCurrentNodeView ());
			for (int i = 0; i < _bossButtons.Length; i++) {
				// Copied on each pass so that each listener keeps its own index instead of the
				// loop's final value.
				int index = i;
				// BossIds is read when the button is clicked, so the id matches the list that
				// ShowBosses labelled last.
				_bossButtons[i].onClick.AddListener (() => _bossId = SingletonBase<TroopModel>.Instance.BossIds[index]);
			}
			// Sends whatever _bossId holds when clicked; that is 0 until ShowBosses or a boss
			// button sets it.
			_createButton.onClick.AddListener (() => SingletonBase<TroopModel>.Instance.CreateTroop (_bossId, OnJoined));
			_fastJoinButton.onClick.AddListener (() => SingletonBase<TroopModel>.Instance.FastJoinTroop (_bossId, OnJoined));
		}

		public override void OnOpen (UnityAction callback, INodeViewParam param = null) {
			AnimationUtility.AnimaBGfdFGrise (_window.gameObject, _backGround, Vector3.zero, () => {
				// The caller's callback runs when the animation ends, before the troop request is
				// answered.
				callback ();
				SingletonBase<TroopModel>.Instance.PullTroopInfo ((success, msg) => {
					if (!success) {
						TipsUtility.WarningTips (msg);
					} else if (SingletonBase<TroopModel>.Instance.IsInTroop) {
						Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.CloneBattleRoom);
					} else {
						ShowBosses ();
					}
				});
			});
		}

		public override void OnClose (UnityAction callback) {
			AnimationUtility.AnimaBGfdFGdecraece (_window.gameObject, _backGround, callback);
		}

		private void ShowBosses () {
			var bossIds = SingletonBase<TroopModel>.Instance.BossIds;
			for (int i = 0; i < _bossButtons.Length; i++) {
				// Buttons beyond the number of offered bosses are hidden; each shown label is the
				// name of the hero with the boss's id.
				_bossButtons[i].gameObject.SetActive (i < bossIds.Count);
				if (i < bossIds.Count) {
					_bossButtons[i].GetComponentInChildren<Text> ().text = SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[bossIds[i]].Name;
				}
			}
			// Preselects the first boss so that create or fast join works without a boss click; it
			// is 0 when no boss is offered.
			_bossId = bossIds.Count > 0 ? bossIds[0] : 0;
		}

		private void OnJoined (ResponseInfo response) {
			// The create and fast join paths both end here, so success opens the room the same way
			// for either.
			if (response.IsSuccess) {
				Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.CloneBattleRoom);
			} else {
				TipsUtility.WarningTips (response.Msg);
			}
		}
	}
}
