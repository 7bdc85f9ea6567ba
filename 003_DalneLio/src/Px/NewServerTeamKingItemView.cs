/*
 * Fills one row of the ranking-reward list from NewServerTeamKingActivityView's static entries:
 * the row index picks the entry, its rewards fill the icon slots, and the rank shows as a medal
 * sprite for the top three rows or as the entry's text otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class NewServerTeamKingItemView : MonoBehaviour
    {
        public Image _No123Icon;
        public Text _otherNoText;

        public ItemIcon[] _rewardItems;
        private object _data;
        private ActivityData _rankingData;


        /// <summary>
        /// Named for the loop scroll rect's per-cell call; it fills the row for idx and renames the
        /// object Item_idx.
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            string nameStr = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = nameStr;
        }

        public void InitItemView(int rankingIndex)
        {
            _rankingData = NewServerTeamKingActivityView._activityDatas[rankingIndex];
            ShowUI();
            ShowRanking(rankingIndex);
        }

        private void ShowUI()
        {
            var reward = _rankingData.Template.Reward;

            // Slots beyond the reward count are hidden, so a reused cell shows only this row's
            // rewards. The number of rewards must not exceed the
            // slots.
            for (int i = 0; i < _rewardItems.Length; i++)
            {
                bool hasReward = i < reward.Count;
                _rewardItems[i].gameObject.SetActive(hasReward);
                if (hasReward)
                {
                    _rewardItems[i].Init(reward[i], true, null);
                }
            }
        }

        private void ShowRanking(int paiming)
        {
            // Both rank displays are hidden first, so a reused cell never shows a medal and text
            // together.
            _otherNoText.gameObject.SetActive(false);
            _No123Icon.gameObject.SetActive(false);
            // Rows 0 to 2 map to sprites 1 to 3: index 0 loads
            // Common/RankingIcon/newserver_ranking1 from Resources.
            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
            }
            else
            {
                _otherNoText.gameObject.SetActive(true);
                _otherNoText.text = _rankingData.Template.Text;
            }

        }

        private void NOImageHandle(int paiming)
        {
            _No123Icon.gameObject.SetActive(true);
            _No123Icon.sprite = Resources.Load<Sprite>("Common/RankingIcon/newserver_ranking" + paiming);
        }
    }
}
