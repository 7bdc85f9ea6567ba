/*
 * Shows a window with four entry cards (endless challenge, clone battle, dungeon and mission),
 * each a ChallengeBattleJoinItemView found above its join button, and opens the matching node view
 * when a card's button is clicked. Start fills each card once and orders the cards by the unlock
 * level reported by UnlockManager. OnOpen runs the window's entry animation, then refreshes lock
 * and red-dot state and subscribes to troop-change notifications. OnClose removes that
 * subscription, so each open must be followed by a close. A looping fade on the page signal runs
 * while the object is enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using DalneLio.Px.Item;

namespace DalneLio.Px.Home {

	[AddComponentMenu ("DalneLio/Px/ ChallengeBattleJoinView ")]
	public class ChallengeBattleJoinView: NodeView {
		/// <summary>
		/// Cached scene instance that Instance fills lazily; OnDestroy resets it so a later access
		/// searches the scene again.
		/// </summary>
		private static ChallengeBattleJoinView _instance;
		[SerializeField] private RectTransform _front;
		[SerializeField] private RectTransform _window;
		[SerializeField] private CanvasGroup _backGround;
		[SerializeField] private Button BtClose;

		[SerializeField] private Button _noEndChallengeJoinButton;
		[SerializeField] private Button _cloneBattleJoinButton;
		[SerializeField] private Button _dungeonJoinButton;
		[SerializeField] private Button _missionJoinButton;
		[SerializeField] private CanvasGroup _pageSignalCG;

		private ChallengeBattleJoinItemView _noEndItem;
		private ChallengeBattleJoinItemView _cloneItem;
		private ChallengeBattleJoinItemView _dungeonItem;
		private ChallengeBattleJoinItemView _missionItem;

		private Tweener _signalTweener;

		/// <summary>
		/// Uses FindObjectOfType only while the cache is null; when no such view exists it logs an
		/// error and returns null.
		/// </summary>
		public static ChallengeBattleJoinView Instance {
			get {
				if (_instance == null) {
					_instance = (ChallengeBattleJoinView)FindObjectOfType(typeof(ChallengeBattleJoinView));
					if (_instance == null) {
						Debug.LogError("An _instance of " + typeof(ChallengeBattleJoinView) +
						               " is needed in the scene, but there is none.");
					}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Each card property searches from its join button's own object up through its parents for
		/// the card component, then keeps the result.
		/// </summary>
		private ChallengeBattleJoinItemView NoEndItem {
			get {
				return _noEndItem ?? (_noEndItem = _noEndChallengeJoinButton.GetComponentInParent<ChallengeBattleJoinItemView>());
			}
		}

		private ChallengeBattleJoinItemView CloneItem {
			get {
				return _cloneItem ?? (_cloneItem = _cloneBattleJoinButton.GetComponentInParent<ChallengeBattleJoinItemView>());
			}
		}

		private ChallengeBattleJoinItemView DungeonItem {
			get {
				return _dungeonItem ?? (_dungeonItem = _dungeonJoinButton.GetComponentInParent<ChallengeBattleJoinItemView>());
			}
		}

		private ChallengeBattleJoinItemView MissionItem {
			get {
				return _missionItem ?? (_missionItem = _missionJoinButton.GetComponentInParent<ChallengeBattleJoinItemView>());
			}
		}

		private void Awake () {
			// Points the canvas at the main camera so that canvas is rendered by that camera.
			GetComponent<Canvas> ().worldCamera = Camera.main;
			// The four join buttons start disabled.
			_noEndChallengeJoinButton.interactable = false;
			_cloneBattleJoinButton.interactable = false;
			_dungeonJoinButton.interactable = false;
			_missionJoinButton.interactable = false;
			_signalTweener = null;
		}

		private void Start () {
			_noEndChallengeJoinButton.onClick.AddListener(JoinNoEndChallenge);
			_cloneBattleJoinButton.onClick.AddListener(JoinCloneBattle);
			_dungeonJoinButton.onClick.AddListener(JoinDungeonBattle);
			_missionJoinButton.onClick.AddListener(JoinMissionBattle);
			BtClose.onClick.AddListener(OnBtClose);

			// InitItem relies on the reward template each card captures in its own Awake.
			NoEndItem.InitItem(NodeViewEnum.Challenge);
			CloneItem.InitItem(NodeViewEnum.CloneBattleJoin);
			DungeonItem.InitItem(NodeViewEnum.Dungeon);
			MissionItem.InitItem(NodeViewEnum.Mission);

			SortChallengeDisplayOrder();
		}

		private void OnEnable() {
			// Kills any earlier tween before making a new one, so repeated enables never stack
			// fades.
			if (_signalTweener != null) {
				_signalTweener.Kill(false);
			}
			_pageSignalCG.alpha = 0.5f;
			// Fades from 0.5 to 0 and back, one second each way, forever; with auto-kill off, the
			// tween survives its pause in OnDisable.
			_signalTweener = _pageSignalCG.DOFade(0f, 1f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo).SetAutoKill(false);
		}

		private void OnDisable() {
			if (_signalTweener != null) {
				_signalTweener.Pause();
			}
		}

		public void OnDestroy () {
			_noEndChallengeJoinButton.onClick.RemoveAllListeners();
			_cloneBattleJoinButton.onClick.RemoveAllListeners();
			_dungeonJoinButton.onClick.RemoveAllListeners();
			_missionJoinButton.onClick.RemoveAllListeners();
			BtClose.onClick.RemoveAllListeners();

			if (_signalTweener != null) {
				_signalTweener.Kill(false);
			}
			_signalTweener = null;

			// Clears the static cache so Instance does not return this destroyed view.
			_instance = null;
		}

		public void OnBtClose () {
			// Disabled at once so a second click cannot close the view twice; OnOpen enables it
			// again once the opening animation completes.
			BtClose.interactable = false;
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut, 0);
			Singleton<GeneralView>.Instance.CloseCurrentNodeView ();
		}

		public override void OnOpen (UnityAction callback, INodeViewParam param = null) {
			AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero,
				() => {
					callback();
					BtClose.interactable = true;
					NoEndItem.RefreshLockAndRedDotState();
					CloneItem.RefreshLockAndRedDotState();
					DungeonItem.RefreshLockAndRedDotState();
					MissionItem.RefreshLockAndRedDotState();
					// Subscribed only after the opening animation; OnClose removes the same
					// handler.
					SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(OnReceiveTroopChangeNotify);					
			});
		}

		public override void OnClose (UnityAction callback) {
			AnimationUtility.AnimaBGfdFGdecraece (_window.gameObject, _backGround,
				() => {
					BtClose.interactable = false;
					// Unsubscribed before the callback runs, so a closed view no longer reacts to
					// troop changes.
					SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(OnReceiveTroopChangeNotify);
					callback ();
				});
		}


		/// <summary>
		/// Equal unlock levels are separated by raising later ones until unique; e.g. clone 10,
		/// dungeon 10, challenge 5, mission 20 becomes 10, 11, 5, 20, sorted to 5, 10, 11, 20,
		/// giving sibling order challenge, clone, dungeon, mission.
		/// </summary>
		private void SortChallengeDisplayOrder() {
			int[] levels = new int[] {
				UnlockManager.Instance.GetNodeViewUnlockLevel(NodeViewEnum.CloneBattleJoin),
				UnlockManager.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Dungeon),
				UnlockManager.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Challenge),
				UnlockManager.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Mission)
			};

			Transform[] items = new Transform[] {
				CloneItem.transform,
				DungeonItem.transform,
				NoEndItem.transform,
				MissionItem.transform
			};

			Dictionary<int, Transform> mapOrderItems = new Dictionary<int, Transform>(4);
			for (int i = 0; i < levels.Length; i++) {
				int level = levels[i];

				// Each level is a dictionary key, so a clash must be bumped; on a tie, the card
				// earlier in the arrays comes first.
				while (mapOrderItems.ContainsKey(level)) {
					level += 1;
				}

				levels[i] = level;
				mapOrderItems.Add(level, items[i]);
			}

			Array.Sort(levels);
			for (int i = 0; i < mapOrderItems.Count; i++) {
				var key = levels[i];
				// After sorting, Array.IndexOf(levels, key) is i, so the card with the i-th lowest
				// level gets sibling index i.
				mapOrderItems[key].SetSiblingIndex(Array.IndexOf(levels, key));
			}
		}

		private void JoinNoEndChallenge() {
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
		}

		private void JoinCloneBattle() {
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleJoin);
		}

		private void JoinDungeonBattle() {
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Dungeon);
		}

		private void JoinMissionBattle() {
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Mission);
		}

		/// <summary>
		/// A troop change refreshes only the clone-battle card.
		/// </summary>
		private void OnReceiveTroopChangeNotify(com.zenvovex.px.protocol.protobuf.Troop troop) {
			CloneItem.RefreshLockAndRedDotState();
		}
	}
}
