/*
 * Represents one discount tier of a lottery activity. Each tier owns a slice of a cumulative draw
 * count, and the draws left in that slice are computed from the total draws recorded in
 * ActivityModel.
 */
using System;

namespace DalneLio.Px
{
    /// <summary>
    /// 抽卡活动数据
    /// </summary>
    public class ActivityLotteryData : IComparable<ActivityLotteryData>
    {
        public int Index;
        public double Discount;
        readonly int _activityId;
        public int MaxTimes;
        public int SingeDrawPrice;
        readonly int _dataMaxTimes;

        public ActivityLotteryData(int typeId, int index)
        {
            var template = SingletonBase<TemplateCenter>.Instance.ActivityLotteryTemplateDic[typeId];
            Index = index;
            this._activityId = typeId;
            _dataMaxTimes = template.CostTimes[index];
            SingeDrawPrice = template.CostItems[index].Amount;
            // CostTimes is cumulative, so a tier's own size is its bound minus the previous bound.
            // With CostTimes [10, 30], index 1 gives _dataMaxTimes 30 and MaxTimes 20.
            MaxTimes = index == 0 ? _dataMaxTimes : _dataMaxTimes - template.CostTimes[index - 1];
            Discount = template.Discounts[index];
        }

        public int LastTimes
        {
            get
            {
                // The result is clamped to the range 0 to MaxTimes. For index 1 with bounds 10 and
                // 30: 15 draws leave 15, 5 draws leave 20, and 40 draws leave 0.
                int a = _dataMaxTimes - SingletonBase<ActivityModel>.Instance.LotteryModelDic[this._activityId].Times;
                a = a >= 0 ? a : 0;
                return a <= MaxTimes ? a : MaxTimes;
            }
        }

        public int CompareTo(ActivityLotteryData other)
        {
            bool a = other.LastTimes == 0;
            bool b = LastTimes == 0;
            // Tiers with draws left sort before used-up ones; when both or neither are used up,
            // they are ordered by Index.
            return a == b ? Index - other.Index : (b ? 1 : -1);
        }
    }
}
