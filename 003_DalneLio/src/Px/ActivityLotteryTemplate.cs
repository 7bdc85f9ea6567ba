/*
 * Builds one lottery description from two config files. The lottery file supplies the type, a
 * minimum reward and the reward pool. The cost file supplies draw prices and counts, from which a
 * ratio per cost row is derived. The single result is added to the caller's dictionary under its
 * type.
 */
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityLotteryTemplate
    {
        public int Type;
        public ItemModel MinimumReward;
        public List<ItemModel> Reward;
        public List<int> CostTimes;
        public List<ItemModel> CostItems;
        public List<float> Discounts;

        public static void InitActivityLotteryTemplateDic(ref Dictionary<int, ActivityLotteryTemplate> results, ConfigFile lotteryConfig, ConfigFile costConfig)
        {
            var tempValue = new ActivityLotteryTemplate();
            // Type and minimum reward both come from row 0 alone, and row 0's item is also added
            // to Reward by the loop below.
            tempValue.Type = lotteryConfig.GetValue<int>(0, "type");

            // 处理道具模板--最小奖励
            Dictionary<string, object>[] tempData = lotteryConfig.GetValue<Dictionary<string, object>[]>(0, "item");
            tempValue.MinimumReward = (ItemModel)tempData[0];

            // 处理道具模板--奖励
            tempValue.Reward = new List<ItemModel>();
            for (int i = 0; i < lotteryConfig.GetRowCount(); i++)
            {
                tempData = lotteryConfig.GetValue<Dictionary<string, object>[]>(i, "item");
                tempValue.Reward.Add((ItemModel)tempData[0]);
            }

            // 折扣
            tempValue.CostItems = new List<ItemModel>();
            tempValue.CostTimes = new List<int>();
            tempValue.Discounts = new List<float>();
            var singlePrice = 0;
            for (int i = 0; i < costConfig.GetRowCount(); i++)
            {
                // 处理道具模板
                tempValue.CostItems.Add((ItemModel)costConfig.GetValue<Dictionary<string, object>[]>(i, "cost")[0]);
                tempValue.CostTimes.Add(costConfig.GetValue<int>(i, "times"));
                if (i == costConfig.GetRowCount() - 1)
                {
                    singlePrice = tempValue.CostItems[i].Amount;
                }
            }
            for (int i = 0; i < tempValue.CostItems.Count;  i++)
            {
                // Each ratio is that row's cost amount divided by the last row's amount. With
                // amounts 90 and 10, the rows get 9 and 1.
                tempValue.Discounts.Add((float)tempValue.CostItems[i].Amount / (float)singlePrice);
            }

            // Dictionary.Add throws if a lottery of the same type is already present.
            results.Add(tempValue.Type, tempValue);        
        }
    }
}
