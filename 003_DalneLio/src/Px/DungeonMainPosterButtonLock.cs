/*
 * Base component for a dungeon poster's lock overlay. UpdatePosterLock shows the child whose name
 * equals the current LockState and hides the others, then writes the lock value into that child's
 * Value text as rich text. SetLockState does nothing here; subclasses override it to fill their
 * own data.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 副本主界面按钮（锁定状态）
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ DungeonMainPosterButtonLock ")]
    public class DungeonMainPosterButtonLock : MonoBehaviour
    {
        #region 常量

        // 遮罩类型
        public enum LockState
        {
            GoldLock,

            TicketLock,

            LevelLock,

        }


        /// <summary>
        /// Name of the Text child looked up under the matching lock overlay.
        /// </summary>
        private const string OBJ_VALUE = "Value";

        // 遮罩Value公用内容，拼接为string.format
        private const string TAG_PREFIX_LEVEL = "<size=32>LV</size>{0}";
        /// <summary>
        /// Each prefix goes through string.Format with lockData. The level prefix wraps LV in a
        /// size 32 rich-text tag followed by the value, so 12 shows LV 12. Gold and ticket use a
        /// small multiplication sign instead, so 500 shows ×500.
        /// </summary>
        private const string TAG_PREFIX_GOLD = "<size=32>×</size>{0}";
        private const string TAG_PREFIX_TICHET = "<size=32>×</size>{0}";

        #endregion

        #region 类级缓存

        protected LockState lockState; // 锁类型

        protected GameObject posterLock; // gameObject

        private Text lockValueText; // 显示的value文件

        /// <summary>
        /// Boxed value put into the prefix; string.Format uses its ToString.
        /// </summary>
        private object lockData; // 锁定类型value值

        private DungeonModel _dataModel;

        #endregion

        /// <summary>
        /// 当前遮罩状态
        /// </summary>
        public LockState PosterLockState
        {
            get { return lockState; }
        }

        /// <summary>
        /// 组件初始化
        /// </summary>
        /// <param name="_dataModel">遮罩属性类型</param>
        public virtual void SetLockState(DungeonModel _dataModel)
        {
        }

        /// <summary>
        /// 刷新遮罩信息
        /// </summary>
        private void UpdatePosterLock()
        {
            // 遍历拉取公用value关联
            foreach (Transform tChild in transform)
            {
                // Matches by enum name, so a child named LevelLock is picked for
                // LockState.LevelLock. That child must contain a Value child carrying a Text.
                if (lockState.ToString() == tChild.name)
                {
                    // 激活 显示的类型
                    posterLock = tChild.gameObject;
                    posterLock.SetActive(true);
                    lockValueText = tChild.Find(OBJ_VALUE).GetComponent<Text>();
                }
                else
                {
                    tChild.gameObject.SetActive(false);
                }
            }

            // Picks the prefix for the state; level shows an LV label and gold or ticket show a
            // count.
            switch (lockState)
            {
                case LockState.LevelLock:
                    lockValueText.text = string.Format(TAG_PREFIX_LEVEL, lockData);
                    break;

                case LockState.GoldLock:
                    lockValueText.text = string.Format(TAG_PREFIX_GOLD, lockData);
                    break;

                case LockState.TicketLock:
                    lockValueText.text = string.Format(TAG_PREFIX_TICHET, lockData);
                    break;
            }
        }
    }
}
