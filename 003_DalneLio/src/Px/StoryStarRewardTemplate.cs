/*
 * Reads star reward rows into a dictionary keyed by Id. Each row holds flat amounts of gold and
 * diamonds plus a single shard, item and material, each given as an id with an amount. Unlike
 * StoryChestTemplate, every field is one int, with no arrays and no weights.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryStarRewardTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyGold = "gold";
        const string JsonKeyDiamond = "diamond";
        const string JsonKeyShardId = "shardId";
        const string JsonKeyShardAmount = "shardAmount";
        const string JsonKeyItemId = "itemId";
        const string JsonKeyItemAmount = "itemAmount";
        const string JsonKeyMaterialId = "materialId";
        const string JsonKeyMaterialAmount = "materialAmount";

        public int Id;
        public int Gold;
        public int Diamond;
        public int ShardId;
        public int ShardAmount;
        public int ItemId;
        public int ItemAmount;
        public int MaterialId;
        public int MaterialAmount;

        /// <summary>
        /// The dictionary is new on each call, and rows are read in order. A repeated Id makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public static void InitStoryStarRewardTemplateDic(out Dictionary<int, StoryStarRewardTemplate> StoryStarRewardTemplateDic, ConfigFile configFile)
        {
            StoryStarRewardTemplateDic = new Dictionary<int, StoryStarRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryStarRewardTemplate template = new StoryStarRewardTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Gold = configFile.GetValue<int>(i, JsonKeyGold);
                template.Diamond = configFile.GetValue<int>(i, JsonKeyDiamond);
                template.ShardId = configFile.GetValue<int>(i, JsonKeyShardId);
                template.ShardAmount = configFile.GetValue<int>(i, JsonKeyShardAmount);
                template.ItemId = configFile.GetValue<int>(i, JsonKeyItemId);
                template.ItemAmount = configFile.GetValue<int>(i, JsonKeyItemAmount);
                template.MaterialId = configFile.GetValue<int>(i, JsonKeyMaterialId);
                template.MaterialAmount = configFile.GetValue<int>(i, JsonKeyMaterialAmount);
                // The lookup key is the row's Id column, not the row position.
                StoryStarRewardTemplateDic.Add(template.Id, template);
            }
        }
    }
}
