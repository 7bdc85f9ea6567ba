/*
 * Builds an array of ArenaRankRewardTemplate, one per config row in row order, each holding an id,
 * a rank and a list of reward items taken from the row's reward entries.
 */
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ArenaRankRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyRank = "rank";
        private const string JsonKeyReward = "reward";

        public int Id;
        public int Rank;
        public List<ItemModel> Reward;

        /// <summary>
        /// The array is sized from GetRowCount once, so array index i matches row i in the file;
        /// nothing is keyed or sorted by Rank.
        /// </summary>
        public static void InitArenaRankRewardTemplateList(out ArenaRankRewardTemplate[] ArenaRankRewardTemplateList, ConfigFile configFile)
        {
            ArenaRankRewardTemplateList = new ArenaRankRewardTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ArenaRankRewardTemplateList.Length; i++)
            {
                ArenaRankRewardTemplateList[i] = new ArenaRankRewardTemplate();
                ArenaRankRewardTemplateList[i].Id = configFile.GetValue<int>(i, JsonKeyId);
                ArenaRankRewardTemplateList[i].Rank = configFile.GetValue<int>(i, JsonKeyRank);

                Dictionary<string, object>[] reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                ArenaRankRewardTemplateList[i].Reward = new List<ItemModel>();
                // A null reward column leaves Reward as an empty list rather than null, so callers
                // can iterate it directly.
                if (reward != null)
                {
                    for (int j = 0; j < reward.Length; j++)
                    {
                        ArenaRankRewardTemplateList[i].Reward.Add((ItemModel)reward[j]);
                    }
                }
            }
        }
    }
}
