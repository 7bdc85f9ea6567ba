/*
 * Handles one cell of the looping guild list. ScrollCellIndex binds entry idx of GuildRootView's
 * _SummaryDataList to the GuildItemView on the same object. It then renames the object Item_idx
 * and reports the index back through InitedNewItem.
 */
using UnityEngine;
using DalneLio.Px.Guild;

namespace DalneLio.Px.Guild
{
    public class GuildItemScrollIndexCallback : MonoBehaviour
    {
        private GuildRootView _guildRootView;

        //这个东西名字不能变OnEnable
        private void ScrollCellIndex(int idx)
        {
            if (_guildRootView == null)
            {
                _guildRootView = GuildRootView.Instance;
            }
            // An index past the list end is logged, and the cell keeps its earlier content.
            if (idx >= _guildRootView._SummaryDataList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            string itemName = string.Format("Item_{0}", idx);
            GetComponent<GuildItemView>().InitItemView(_guildRootView._SummaryDataList[idx]);
            this.gameObject.name = itemName;

            _guildRootView.InitedNewItem(idx);
        }
    }
}
