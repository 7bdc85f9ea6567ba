/*
 * Reads first-clear reward rows into a dictionary keyed by GroupId. Each row's reward column is an
 * array of dictionaries, and each dictionary is converted into an ItemModel.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class StoryFirstRewardTemplate
    {
        const string JsonKeyGroupId = "groupId";
        const string JsonKeyReward = "reward";

        public int GroupId;
        public List<ItemModel> Reward;


        public static void InitStoryFirstRewardTemplateDic(out Dictionary<int, StoryFirstRewardTemplate> StoryFirstRewardTemplateDic, ConfigFile configFile)
        {
            StoryFirstRewardTemplateDic = new Dictionary<int, StoryFirstRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryFirstRewardTemplate template = new StoryFirstRewardTemplate();
                template.GroupId = configFile.GetValue<int>(i, JsonKeyGroupId);
                // Each element is a Dictionary<string, object> describing one item. The cast below
                // relies on ItemModel's explicit conversion from that type.
                var rewardDictionaryArray = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                {
                    // Reward is always a list, so a row whose reward column is missing or null
                    // gets an empty list rather than null.
                    template.Reward = new List<ItemModel>();
                    if (rewardDictionaryArray != null)
                        for (int j = 0; j < rewardDictionaryArray.Length; j++)
                            template.Reward.Add((ItemModel)rewardDictionaryArray[j]);
                }
                // Keyed by GroupId, not by an Id column. Two rows with the same group make
                // Dictionary.Add throw.
                StoryFirstRewardTemplateDic.Add(template.GroupId, template);
            }
        }
    }
}
