/*
 * Holds one dungeon id and the click callback from the dungeon list, and on click sends the id
 * together with OnUnlockDungeon. The receiver replies with a success flag and an error message. On
 * failure, a warning tip shows the fixed failure text followed by that message.
 */
using System;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonMainPosterButton ")]
    public class DungeonMainPosterButton : MonoBehaviour
    {
        // 主界面按钮定位偏移
        private const float PositionOffsetX = 330;
        private const float PositionOffsetY = -290;

        // 主界面按钮之间的间距
        private const float PositionSpacingX = 82;
        private const float PositionSpacingY = 36;

        // 主界面按钮缩放尺寸
        private const float PositionScaleWidth = 340;
        private const float PositionScaleHeight = 450;

        // 主界面按钮排版个数
        private const int TypesettingEowsX = 4;
        private const int TypesettingEowsY = 2;

        // 副本对象
        public Text DungeonNameText;

        public Image DungeonPosterImage;

        // 当前数据是否解锁
        private bool _unlock;

        // 当前副本Id
        private int _dungeonId;

        // 点击副本回调
        private UnityAction<int , UnityAction<bool,string>> _OnDungeonClick;


        public void Init(int id, UnityAction<int, UnityAction<bool, string>> callBack)
        {
            _dungeonId = id;
            _OnDungeonClick = callBack;
        }


        /// <summary>
        /// 副本点击事件
        /// </summary>
        public void OnDungeonClick()
        {
            // Requires Init to have supplied the callback before the first click.
            _OnDungeonClick(_dungeonId, OnUnlockDungeon);
        }

        private void OnUnlockDungeon(bool isOk, string errorMessage)
        {
            // Only the most recent reply is kept.
            _unlock = isOk;
            if (!_unlock)
            {
                TipsUtility.WarningTips(TxtConst.DungeonUnlockFaildTips + errorMessage);
            }
        }
    }
}
