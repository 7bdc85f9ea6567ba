/*
 * Lock overlay variant whose SetLockState ignores the dungeon model and only refreshes the ticket
 * count shown in _currentTicket. The count is the Amount of the bag's Misc item with id 3.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 副本主界面按钮（锁定状态）
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ DungeonUnlockPosterLock ")]
    public class DungeonUnlockPosterLock : DungeonMainPosterButtonLock
    {
        #region 常量

        private const string OBJ_PLAYER_VALUE = "PlayerValue";

        /// <summary>
        /// Formats for player-side values: the level-style ones add the LV prefix, while gold and
        /// ticket show the bare number.
        /// </summary>
        private const string TAG_PREFIX_PLAYER_BUILD = "<size=32>LV</size>{0}";
        private const string TAG_PREFIX_PLAYER_GOLD = "{0}";
        private const string TAG_PREFIX_PLAYER_LEVEL = "<size=32>LV</size>{0}";
        private const string TAG_PREFIX_PLAYER_TICKET = "{0}";

        #endregion

        #region 类级缓存

        //解锁条件

        // 解锁条件信息（根据锁定类型获得value值）
        [SerializeField]
        private Text _levelValueText;

        // 当前值信息（拉取自玩家数据）
        [SerializeField]
        private Text _ticketValueText;

        // 解锁条件信息（根据锁定类型获得value值）
        [SerializeField]
        private Text _currentTicket;

        // 副本数据
        private DungeonModel _dataModel;

        #endregion

        /// <summary>
        /// 组件初始化
        /// </summary>
        /// <param name="dataModel">遮罩属性类型</param>
        public override void SetLockState(DungeonModel dataModel)
        {
            FlushTicketNum();
        }

        private void FlushTicketNum()
        {
            // The text is set only when this runs, so it shows the count as of the last
            // SetLockState call.
            _currentTicket.text =
                SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(3, ItemType.Misc).Amount.ToString();
        }
    }
}
