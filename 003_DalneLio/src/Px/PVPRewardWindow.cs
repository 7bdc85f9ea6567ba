/*
 * InitView wires the tab and close buttons and shows the asked tab. ShowTab destroys every row and
 * builds one per reward from ArenaModel. A claim disables the row's button and calls the model for
 * the current tab, and OnGetReward rebuilds that tab whatever the outcome. The close callback runs
 * before the window destroys itself.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Arena reward window with a daily score tab and a ranking tab. Each row shows a reward's
    /// progress and items; its button claims the reward through ArenaModel and the tab is rebuilt
    /// from the model afterwards.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ PVPRewardWindow ")]
    public class PVPRewardWindow : MonoBehaviour
    {
        [SerializeField]
        private Button _dailyTabButton;
        [SerializeField]
        private Button _rankTabButton;
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Transform _listRoot;
        [SerializeField]
        private GameObject _itemPrefab;

        private UnityAction _closeCallBack;
        private RewardTabType _currentTab;

        public void InitView(UnityAction closeCallBack, RewardTabType type)
        {
            _closeCallBack = closeCallBack;
            // Listeners are cleared first so calling InitView again on the same window does not
            // stack handlers.
            _dailyTabButton.onClick.RemoveAllListeners();
            _dailyTabButton.onClick.AddListener(() => ShowTab(RewardTabType.TabDaily));
            _rankTabButton.onClick.RemoveAllListeners();
            _rankTabButton.onClick.AddListener(() => ShowTab(RewardTabType.TabRank));
            _closeButton.onClick.RemoveAllListeners();
            _closeButton.onClick.AddListener(CloseWindow);
            ShowTab(type);
        }

        public void CloseWindow()
        {
            _closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }

        private void ShowTab(RewardTabType type)
        {
            _currentTab = type;
            for (int i = _listRoot.childCount - 1; i >= 0; i--)
            {
                Destroy(_listRoot.GetChild(i).gameObject);
            }
            ArenaModel model = SingletonBase<ArenaModel>.Instance;
            // The daily list is cast to the base array type so both branches of the conditional
            // have one type.
            ArenaBaseReward[] rewards = type == RewardTabType.TabDaily ? (ArenaBaseReward[])model.DailyRewards : model.RankRewards;
            for (int i = 0; i < rewards.Length; i++)
            {
                AddRow(rewards[i]);
            }
        }

        private void AddRow(ArenaBaseReward reward)
        {
            var row = Instantiate(_itemPrefab) as GameObject;
            row.transform.SetParent(_listRoot, false);
            // The first Text found in the row shows the progress as progress/needed, for example
            // 3/5.
            row.GetComponentInChildren<Text>().text = string.Format("{0}/{1}", reward.Progress, reward.NeedProgress);
            for (int i = 0; i < reward.Rewards.Count; i++)
            {
                ItemIcon.CreateIcon(reward.Rewards[i], row.transform, true);
            }
            // The first Button found in the row serves as its claim button. It is enabled only
            // when the reward's status is GetAble.
            Button getButton = row.GetComponentInChildren<Button>();
            getButton.interactable = reward.GetStatus == GetStatus.GetAble;
            // The id is copied into a local so each click handler claims its own row's reward.
            int id = reward.Id;
            getButton.onClick.AddListener(() =>
            {
                getButton.interactable = false;
                // The tab is read at click time. Rows are rebuilt on every tab switch, so this is
                // always the tab that built the row.
                if (_currentTab == RewardTabType.TabDaily)
                {
                    SingletonBase<ArenaModel>.Instance.ArenaScoreReward(id, OnGetReward);
                }
                else
                {
                    SingletonBase<ArenaModel>.Instance.ArenaRankingReward(id, OnGetReward);
                }
            });
        }

        private void OnGetReward(ResponseInfo responseInfo, List<ItemModel> items)
        {
            if (responseInfo.IsSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.GetSuccessStr, items.ToArray());
            }
            else
            {
                TipsUtility.WarningTips(responseInfo.Msg);
            }
            // Rebuilding after success and failure alike gives every button its state from the
            // model's current status, including the one disabled by the click.
            ShowTab(_currentTab);
        }
    }
}
