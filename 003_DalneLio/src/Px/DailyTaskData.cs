/*
 * Wraps one daily task from a server ActivityItem. The base class carries the id, progress and
 * claimed flag, the template keyed by id supplies the required progress, and the gold and
 * experience rewards are computed from the template and the player's current level.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class DailyTaskData:BaseActivityData , IComparable<DailyTaskData>
    {
        /// <summary>
        /// 模板
        /// </summary>
        public DailyTaskTemplate Template;

        /// <summary>
        /// Private, so instances come from Create. Id is already set by the base constructor when
        /// the template is looked up.
        /// </summary>
        DailyTaskData(ActivityItem netData):base(netData.Id,netData.Progress,netData.Got)
        {
            this.Template = SingletonBase<TemplateCenter>.Instance.DailyTaskTemplateDic[this.Id];
            this.NeedProgress = Template.Progress;
        }

        public int RewardGold
        {
            get
            {
                // Computed on every read from the player's current level, so the value changes
                // whenever the level changes.
                return ValueCalculationUtility.GetDailyTaskGoldReward(SingletonBase<PlayerModel>.Instance.Level, Template.Gold, Template.GoldDelta);
            }
        }

        public int RewardExp
        {
            get
            {
                return ValueCalculationUtility.GetDailyTaskExpReward(SingletonBase<PlayerModel>.Instance.Level, Template.Exp, Template.ExpDelta);
            }
        }

        #region 静态方法 创建数据结构
        /// <summary>
        ///  创建数据结构
        /// </summary>
        /// <param name="netData"></param>
        /// <returns></returns>
        public static DailyTaskData Create(ActivityItem netData)
        {
            return new DailyTaskData(netData);
        }

        #endregion

        public int CompareTo(DailyTaskData other)
        {
            // Compares status first by its numeric value, then ascending Id; DailyTaskModel uses
            // this to sort its list.
            if (other.GetStatus != this.GetStatus)
            {
                return (int)this.GetStatus - (int)other.GetStatus;
            }
            return this.Id - other.Id;
        }

    }
}
