/*
 * Fills one entry card of the challenge selection window from the model matching a NodeViewEnum:
 * title, description and a row of reward icons. Reward icons are copies of a hidden template that
 * is the container's first child, scaled to the template's width, and the container is widened to
 * fit them. RefreshLockAndRedDotState is called separately to update the red dot, lock mask, join
 * button, effect and unlock-level text.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item {

	[AddComponentMenu ("DalneLio/Px/ ChallengeBattleJoinItemView ")]
	public class ChallengeBattleJoinItemView: MonoBehaviour {
		[SerializeField] private Text _tittleText;
		[SerializeField] private Text _descriptionText;
		[SerializeField] private RectTransform _rewardItemsContainer;
		[SerializeField] private GameObject _rewardItemPrefab;
		[SerializeField] private GameObject _lockMask;
		[SerializeField] private Text _unlockLevelText;
		[SerializeField] private Button _joinButton;
		[SerializeField] private GameObject _redDotGo;
		[SerializeField] private GameObject _fxGo;

		private GameObject _itemRootBaseGo;
		private string _tittle;
		private string _description;
		private IList<ItemModel> _listOfRewardItems;
		private float _normalRewardItemSize;
		private NodeViewEnum _curNodeType;

		private void Awake () {
			// The first child is taken as the template and hidden; because it is inactive, the
			// horizontal layout group leaves it out of the layout.
			_itemRootBaseGo = _rewardItemsContainer.GetChild (0).gameObject;
			_normalRewardItemSize = _itemRootBaseGo.GetComponent<LayoutElement> ().preferredWidth;
			_itemRootBaseGo.SetActive (false);
		}

		public void InitItem(NodeViewEnum challengeMode) {
			// Only the four listed modes assign data; any other value leaves the fields unchanged.
			// Each call adds new reward icons without removing earlier ones.
			switch (challengeMode) {
				case NodeViewEnum.Challenge:
					_tittle = ChallengeManagerModel.Instance.FunctionName;
					_description = ChallengeManagerModel.Instance.FunctionInfo;
					_listOfRewardItems = ChallengeManagerModel.Instance.FunctionOutput;
					_curNodeType = NodeViewEnum.Challenge;
					break;

				case NodeViewEnum.CloneBattleJoin:
					_tittle = TroopModel.Instance.FunctionName;
					_description = TroopModel.Instance.FunctionInfo;
					_listOfRewardItems = TroopModel.Instance.FunctionOutput;
					_curNodeType = NodeViewEnum.CloneBattleJoin;
					break;

				case NodeViewEnum.Dungeon:
					_tittle = DungeonManagerModel.Instance.FunctionName;
					_description = DungeonManagerModel.Instance.FunctionInfo;
					_listOfRewardItems = DungeonManagerModel.Instance.FunctionOutput;
					_curNodeType = NodeViewEnum.Dungeon;
					break;

				case NodeViewEnum.Mission:
					_tittle = MissionManagerModel.Instance.FunctionName;
					_description = MissionManagerModel.Instance.FunctionInfo;
					_listOfRewardItems = MissionManagerModel.Instance.FunctionOutput;
					_curNodeType = NodeViewEnum.Mission;
					break;
			}

			DisplayItemInfo();
		}

		public void RefreshLockAndRedDotState() {
			var isShowRedDot = RedDotManager.GetReddotByNodeViewEnum(_curNodeType);
			_redDotGo.SetActive (isShowRedDot);

			bool isUnlock = UnlockManager.Instance.GetUnlockStatus (_curNodeType) != UnlockStatus.Locked;
			_lockMask.gameObject.SetActive (!isUnlock);
			// Follows the mask's own active flag, so the button can be clicked only when unlocked.
			_joinButton.interactable = !_lockMask.activeSelf;
			_fxGo.SetActive (isUnlock);

			int unlockLevel = UnlockManager.Instance.GetNodeViewUnlockLevel (_curNodeType);
			_unlockLevelText.text = string.Format (TxtConst.ChallengeBattleJoinUnlockLevelFormatStr, unlockLevel);
		}

		private void DisplayItemInfo() {
			_tittleText.text = _tittle;
			_descriptionText.text = _description;

			int len = _listOfRewardItems.Count;
			for (int i = 0; i < len; i++) {
				InitAnRewardItem (_listOfRewardItems[i]);
			}

			HorizontalLayoutGroup hor = _rewardItemsContainer.GetComponent<HorizontalLayoutGroup> ();
			// Width is the icon count times the template width plus the gaps between them; e.g. 3
			// icons of 100 with spacing 10 give 320. Padding is not included.
			float rewardItemsContainerWidth = len * _normalRewardItemSize +(len - 1) * hor.spacing;
			_rewardItemsContainer.sizeDelta = new Vector2 (rewardItemsContainerWidth, _rewardItemsContainer.sizeDelta.y);
		}

		private void InitAnRewardItem(ItemModel item) {
			GameObject rootGo = Instantiate (_itemRootBaseGo) as GameObject;
			rootGo.transform.SetParent (_rewardItemsContainer, false);
			rootGo.SetActive (true);

			GameObject icon = Utils.AddChild(rootGo, _rewardItemPrefab);
			RewardIcon rewardIcon = icon.GetComponent<RewardIcon>();
			RectTransform iconRT = icon.GetComponent<RectTransform> ();
			// Shrinks or grows the icon so its width matches the template; e.g. a 150-wide icon
			// with a 100 template gives a factor of 1.5 and a scale of about 0.67.
			var newScale = iconRT.rect.width / _normalRewardItemSize;
			iconRT.localScale /= newScale;
			// A top-left pivot at anchored position zero places the icon at its slot's anchor.
			iconRT.pivot = new Vector2 (0, 1);
			iconRT.anchoredPosition = Vector2.zero;
			rewardIcon.Init (new RewardPreviewData(item), false, null);
		}
	}
}
