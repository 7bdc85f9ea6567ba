/*
 * Loads exchange offers from a config file, each row giving an id, one cost item, a list of reward
 * items and a times value. Each offer is appended to the list for its "type" column in a
 * caller-owned dictionary.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ActivityExchangeTemplate
    {
        private const string JsonKeyGroupId = "groupId";
        private const string JsonKeyId = "id";
        private const string JsonKeyCost = "cost";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyTimes = "times";

        public int TypeId;
        public int Id;
        public ItemModel Cost;
        public List<ItemModel> Reward;
        public int Times;

        /// <summary>
        /// Works on an existing dictionary passed by ref, so it must not be null, and offers from
        /// several calls accumulate under the same type keys.
        /// </summary>
        public static void InitActivityExchangeTemplateDic(ref Dictionary<int, List<ActivityExchangeTemplate>> ActivityExchangeTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityExchangeTemplate temp = new ActivityExchangeTemplate();
                temp.TypeId = configFile.GetValue<int>(i, "type");
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                // 处理道具模板
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyCost);
                // Only the first element of the cost array is kept, and any further cost entries
                // in the row are ignored.
                temp.Cost = (ItemModel)tempsv[0];
                tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                temp.Reward = new List<ItemModel>();
                for (int j = 0; j < tempsv.Length; j++)
                {
                    temp.Reward.Add((ItemModel)tempsv[j]);
                }
                
                temp.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                ActivityExchangeTemplateDic.AddIfNotExists(temp.TypeId, new List<ActivityExchangeTemplate>());
                ActivityExchangeTemplateDic[temp.TypeId].Add(temp);
            }
        }
    }
}
