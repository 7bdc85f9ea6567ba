/*
 * Abstract base for one playable stage of a regular activity, holding its ids, remaining tries for
 * the day, star flags, reward state and pass state. A stage is unlocked only when every stage in
 * PreActDatas has Passed set, and subclasses supply MaxPlayAbleTimes.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    /// <summary>
    /// 常规活动
    /// </summary>
    public abstract class GeneralActData
    {
        /// <summary>
        /// 最大可玩次数
        /// </summary>
        public abstract int MaxPlayAbleTimes { get; }

        public List<GeneralActData> PreActDatas = new List<GeneralActData>();

        protected GeneralActData()
        { }

        /// <summary>
        /// 副本章节id
        /// </summary>
        public int SectionId { get; set; }

        /// <summary>
        /// 副本id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Normal只需要判断为true是否隐藏，Elite和Rich为星星显示
        /// </summary>
        public bool[] Star { get; set; }

        /// <summary>
        /// 今日剩余次数
        /// </summary>
        public int Times { get; set; }

        /// <summary>
        /// true为已领取，false为未领取
        /// </summary>
        public bool GotReward { get; set; }

        /// <summary>
        /// 是否解锁
        /// </summary>
        public virtual bool Unlock
        {
            get
            {
                // With an empty PreActDatas list the stage counts as unlocked; the loop stops at
                // the first stage that has not been passed.
                var isUnlock = true;
                foreach (var preActData in PreActDatas)
                {
                    if (!preActData.Passed)
                    {
                        isUnlock = false;
                        break;
                    }
                }
                return isUnlock;
            }
        }


        /// <summary>
        /// 是否通过,只有在通关了之后才设置
        /// </summary>
        public bool Passed { get; set; }

        public int GetStarSum()
        {
            // Counts the true entries, so [true, false, true] gives 2; Star must be assigned
            // before this is called.
            var starNum = 0;
            for (var i = 0; i < Star.Length; i++)
            {
                if (Star[i])
                {
                    starNum++;
                }
            }
            return starNum;
        }
    }
}
