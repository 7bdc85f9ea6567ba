/*
 * Handles one cell of the guild ranking list. ScrollCellIndex binds entry idx of
 * GuildHallRootView's _SummaryDataList to the GuildRankingItemView on the same object. It renames
 * the object Item_idx and passes idx to RankingPanelInitedNewItem. Out-of-range indices are logged
 * and skipped.
 */
using UnityEngine;
using DalneLio.Px.Guild;

namespace DalneLio.Px.Guild
{
    public class GuildRankingItemScrollIndexCallback : MonoBehaviour
    {
        private GuildHallRootView _guildRootView;

        //这个东西名字不能变OnEnable
        private void ScrollCellIndex(int idx)
        {
            if (_guildRootView == null)
            {
                _guildRootView = GuildHallRootView.Instance;
            }
            if (idx >= _guildRootView._SummaryDataList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            string itemName = string.Format("Item_{0}", idx);
            GetComponent<GuildRankingItemView>().InitItemView(_guildRootView._SummaryDataList[idx]);
            this.gameObject.name = itemName;

            _guildRootView.RankingPanelInitedNewItem(idx);
        }
    }
}
