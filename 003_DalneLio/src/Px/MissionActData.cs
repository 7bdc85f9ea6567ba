/*
 * Holds one difficulty level of a mission: its difficulty index, the stars earned, the sweep flag
 * and the unlock level. It is linked to the level before it so that unlocking follows template
 * order.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 副本第几难度，包括最高分
    /// </summary>
    public class MissionActData
    {
        /// <summary>
        /// 作战难度 0-普通 1-精英 2-困难
        /// </summary>
        public int Index;
        /// <summary>
        /// 获得几颗星
        /// </summary>
        public int Star;
        /// <summary>
        /// 是否显示扫荡按钮
        /// </summary>
        public bool ShowSweep;
        /// <summary>
        /// 解锁所需玩家等级
        /// </summary>
        public int UnlockReqLevel;
        private MissionActData _preActData;
        public MissionActData(MissionTemplate template,MissionActData pre,int star)
        {
            Index = template.DifficultyIndex;
            UnlockReqLevel = template.ReqLevel;
            Star = star;
            _preActData = pre;
        }

        public bool IsUnlock
        {
            get
            {
                // An act with any star bit set is always open. Otherwise the player needs at least
                // UnlockReqLevel, and the previous act, if there is one, must have a star. For
                // example, at level 20 an act that needs level 15 stays locked while its
                // predecessor has Star 0.
                return Star>0|| (SingletonBase<PlayerModel>.Instance.Level >= UnlockReqLevel && (_preActData==null|| _preActData.Star>0));
            }
        }


    }
}
