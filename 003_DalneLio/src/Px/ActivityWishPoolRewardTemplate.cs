using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityWishPoolRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyRange = "range";

        public int Type;
        public int Id;
        public ItemModel Reward;
        public int[] Range;

        /// <summary>
        /// Grouped by Type and keyed by Id. Only the first reward entry is used, and Range is kept
        /// exactly as read.
        /// </summary>
        public static void InitActivityWishPoolRewardTemplateDic(ref Dictionary<int, Dictionary<int, ActivityWishPoolRewardTemplate>> ActivityWishPoolRewardTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityWishPoolRewardTemplate temp = new ActivityWishPoolRewardTemplate();
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                temp.Type = configFile.GetValue<int>(i, "type");
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                temp.Reward = (ItemModel)tempsv[0];
                temp.Range = configFile.GetValue<int[]>(i, JsonKeyRange);
                ActivityWishPoolRewardTemplateDic.AddIfNotExists(temp.Type, new Dictionary<int, ActivityWishPoolRewardTemplate>());
                ActivityWishPoolRewardTemplateDic[temp.Type].Add(temp.Id, temp);
            }
        }
    }
}
