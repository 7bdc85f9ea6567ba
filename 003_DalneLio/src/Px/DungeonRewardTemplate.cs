/*
 * One row of the dungeon reward configuration, loaded into a dictionary keyed by Id;
 * GetActRewardPreviewDatas reaches it through a battle template's Reward value.
 */
namespace DalneLio.Px
{
    using DalneLio.ConfigFileManager;
    using System.Collections.Generic;

    public class DungeonRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyShardId = "shardId";
        private const string JsonKeyShardAmount = "shardAmount";
        public int Id;
        public int ShardId;
        public int ShardAmount;

        /// <summary>
        /// Builds a new dictionary from the rows in order. A repeated id makes Add throw
        /// ArgumentException, and an empty config gives an empty dictionary.
        /// </summary>
        public static void InitDungeonRewardTemplateDic(out Dictionary<int, DungeonRewardTemplate> DungeonRewardTemplateDic, ConfigFile configFile)
        {
            DungeonRewardTemplateDic = new Dictionary<int, DungeonRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                DungeonRewardTemplate item = new DungeonRewardTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.ShardId = configFile.GetValue<int>(i, "shardId");
                // ShardAmount is read from its own column, apart from the ShardId it pairs with.
                item.ShardAmount = configFile.GetValue<int>(i, "shardAmount");
                DungeonRewardTemplateDic.Add(item.Id, item);
            }
        }
    }
}
