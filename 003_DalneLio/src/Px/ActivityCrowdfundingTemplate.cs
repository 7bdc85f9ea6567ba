/*
 * Builds the crowdfunding activity table from a config file. Each row becomes one
 * ActivityCrowdfundingTemplate holding its integer fields, a list of reward items converted from
 * dictionaries, and a localized text. Rows are appended to a list in file order, and nothing is
 * keyed, so repeated ids stay as separate entries.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ActivityCrowdfundingTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyIndex = "index";
        private const string JsonKeyActivityType = "activityType";
        private const string JsonKeyActivityId = "activityId";
        private const string JsonKeyPepole = "people";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyText = "text";

        public int Id;
        public int Index;
        public int ActivityType;
        public int ActivityId;
        public int Pepole;
        public List<ItemModel> Reward;
        public string Text;

        /// <summary>
        /// The out parameter always receives a new list, so anything the caller held there is
        /// replaced. A config file with zero rows yields an empty list.
        /// </summary>
        public static void InitActivityCrowdfundingTemplateDic(out List<ActivityCrowdfundingTemplate> ActivityCrowdfundingTemplateDic, ConfigFile configFile)
        {
            ActivityCrowdfundingTemplateDic = new List<ActivityCrowdfundingTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityCrowdfundingTemplate temp = new ActivityCrowdfundingTemplate();
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                temp.Index = configFile.GetValue<int>(i, JsonKeyIndex);
                temp.ActivityType = configFile.GetValue<int>(i, JsonKeyActivityType);
                temp.ActivityId = configFile.GetValue<int>(i, JsonKeyActivityId);
                temp.Pepole = configFile.GetValue<int>(i, JsonKeyPepole);

                //// 处理道具模板
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                temp.Reward = new List<ItemModel>();
                // Every entry of the row's reward array is cast to ItemModel in turn, so the list
                // keeps the config's reward order.
                for (int j = 0; j < tempsv.Length; j++)
                {
                    temp.Reward.Add((ItemModel)tempsv[j]);
                }

                temp.Text = configFile.GetLocalizedString(i, JsonKeyText);

                ActivityCrowdfundingTemplateDic.Add(temp);
            }
        }
    }
}
