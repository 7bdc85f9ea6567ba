/*
 * One row of the challenge reward history list. InitItem takes a reward tier and the owning
 * ChallengeRewardHistory, shows the tier's star requirement and the player's progress, spawns one
 * icon per reward root through the history's SpawnAnRewardItem, and sets the get button from the
 * tier's status. Tapping get requests the reward from ChallengeManagerModel by tier id. On success
 * the reward window opens, the button is rebuilt, and the history refreshes its gotten list and
 * red dot.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 挑战奖励历史页面Item
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ChallengeHistoryItemView ")]
    public class ChallengeHistoryItemView : MonoBehaviour
    {
        /// <summary>
        /// 可获得星级文字
        /// </summary>
        [SerializeField]
        private Text _totalStarText;
        /// <summary>
        /// 当前进度星级
        /// </summary>
        [SerializeField]
        private Text _progressStarText;

        /// <summary>
        /// 奖品列表，依次为左右
        /// </summary>
        [SerializeField]
        private RectTransform[] _rewardRoots;

        /// <summary>
        /// 获取按钮
        /// </summary>
        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private ButtonSpriteGroup _buttonSprite;
        
        private ChallengeRewardData _rewardData;
        private ChallengeRewardHistory _history;

        private List<ItemModel> _rewards;

        private GameObject _getBtnTextGo;

        private void Awake()
        {
            // Cached so InitGetButton can hide the button label for tiers already gotten.
            _getBtnTextGo = _getButton.GetComponentInChildren<Text>().gameObject;
        }

        /// <summary>
        /// 初始化Item显示内容
        /// </summary>
        public void InitItem(ChallengeRewardData rewardData, ChallengeRewardHistory history)
        {
            _rewardData = rewardData;
            _rewards = _rewardData.Rewards;
            _history = history;
            _totalStarText.text = _rewardData.Star.ToString();

            // Progress is capped at the tier's requirement: a total of 45 against 30 shows 30/30,
            // and a total of 12 shows 12/30.
            var progress = Mathf.Min(_history.TotalScore, _rewardData.Star);
            _progressStarText.text = string.Format("{0}/{1}", progress.ToString(), _rewardData.Star.ToString());
            InitRewardList();
            InitGetButton();
        }

        /// <summary>
        /// 初始化奖励列表
        /// </summary>
        private void InitRewardList()
        {
            for (int i = 0; i < _rewardRoots.Length; i++)
            {
                _rewardRoots[i].gameObject.RemoveAllChildren();
                // Roots past the reward count stay empty, and rewards past the root count aren't
                // shown.
                if (i >= _rewards.Count)
                {
                    continue;
                }
                // The coroutine belongs to the history but is started on this row, so this row
                // must be active.
                StartCoroutine(_history.SpawnAnRewardItem(_rewards[i], _rewardRoots[i]));
            }
        }

        /// <summary>
        /// 初始化获取按钮的状态
        /// </summary>
        private void InitGetButton()
        {
            // Rows are reinitialised, so old listeners are dropped before a status adds a new one.
            _getButton.onClick.RemoveAllListeners();
            var sprite = _buttonSprite.DisabledSprite;
            var enable = false;
            var showGetString = true;
            // GetAble and NotGet enable the button and hook OnClickGet. UnableGet keeps it
            // disabled, and Gotten shows the clicked sprite without the label. Any other status
            // stays disabled with the disabled sprite.
            switch (_rewardData.GetStatus)
            {
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    enable = true;
                    sprite = _buttonSprite.EnabledSprite;
                    _getButton.onClick.AddListener(OnClickGet);
                    break;
                case GetStatus.UnableGet:
                    sprite = _buttonSprite.DisabledSprite;
                    break;
                case GetStatus.Gotten:
                    sprite = _buttonSprite.ClickedSprite;
                    showGetString = false;
                    break;
            }
            _getButton.interactable = enable;
            _getButton.image.sprite = sprite;
            // The image is resized to the chosen sprite's native size.
            _getButton.image.SetNativeSize();
            _getBtnTextGo.SetActive(showGetString);
        }

        private void OnClickGet()
        {
            // The tier id selects the reward, and the reply arrives in OnGetRewardComplete.
            ChallengeManagerModel.Instance.GetChallengeStarReward(_rewardData.Id, OnGetRewardComplete);
        }

        private void OnGetRewardComplete(ResponseInfo info, List<ItemModel> rewards)
        {
            if (info.IsSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.GetSuccessStr,rewards.ToArray(),OnCloseWindow);
                OnGetRewardSuccess();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
        }

        private void OnGetRewardSuccess()
        {
            // Rebuilds the button from _rewardData.GetStatus as it stands now, so it shows
            // whatever status the data holds after the request.
            InitGetButton();
            _history.OnGetRewardsSuccess();
        }

        private void OnCloseWindow()
        {

        }
    }
}
