/*
 * Describes one exchange offer built from an activity template and an exchange count. Its status
 * comes from that count and from whether the player currently holds the cost item, and sorting
 * compares status and then Id.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    // 活动兑换数据
    public class ActivityExchangeData : IComparable<ActivityExchangeData>
    {
        public int TypeId;
        public int Id;
        /// <summary>
        /// 剩余兑换次数
        /// </summary>
        public int ExchangeTimes;

        private ActivityExchangeTemplate _template;

        public ActivityExchangeData(ActivityExchangeTemplate template, int eTimes)
        {
            TypeId = template.TypeId;
            Id = template.Id;
            ExchangeTimes = eTimes;
            _template = template;
        }

        public GetStatus GetStatus
        {
            get
            {
                // Once the count reaches the template's Times limit the offer reports Gotten
                // before the cost is checked: Times 3 with ExchangeTimes 3 gives Gotten even if
                // the player could pay.
                if (ExchangeTimes >= MaxExchangeTimes)
                {
                    return GetStatus.Gotten;
                }
                var playerModel = SingletonBase<PlayerModel>.Instance;
                // CheckItemsIsEnough takes a list and returns one result per item; only the single
                // cost item is passed, so index 0 holds its answer.
                if (!playerModel.CheckItemsIsEnough(new List<ItemModel> { Cost })[0])
                {
                    return GetStatus.UnableGet;
                }
                else
                {
                    return GetStatus.GetAble;
                }
            }
        }

        public int MaxExchangeTimes
        {
            get { return _template.Times; }
        }

        public List<ItemModel> Rewards
        {
            get { return _template.Reward; }
        }

        public ItemModel Cost
        {
            get { return _template.Cost; }
        }

        public int CompareTo(ActivityExchangeData other)
        {
            // GetStatus is recomputed for both sides on every comparison, so the order reflects
            // the player's inventory at sort time.
            int a = GetStatus - other.GetStatus;
            return a != 0 ? a : Id - other.Id;
        }
    }
}
