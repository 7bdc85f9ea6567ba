/*
 * Holds one daily arena reward row and builds the list of them from a config file, one template
 * per row, reading id, score threshold and reward items by column key.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ArenaDailyRewardTemplate
    {
        #region Files

        private const string JsonKeyId = "id";

        private const string JsonKeyScore = "score";

        private const string JsonKeyReward = "reward";

        public int Id;

        public int Score;

        public List<ItemModel> Reward;

        #endregion

        #region Methods

        public static void InitArenaDailyRewardTemplateList(out ArenaDailyRewardTemplate[] ArenaDailyRewardTemplateList,
            ConfigFileManager.ConfigFile configFile)
        {
            // Array length equals the config row count, so a file with zero rows gives an empty
            // array.
            ArenaDailyRewardTemplateList = new ArenaDailyRewardTemplate[configFile.GetRowCount()];
            for (int i = 0; i < ArenaDailyRewardTemplateList.Length; i++)
            {
                ArenaDailyRewardTemplateList[i] = new ArenaDailyRewardTemplate();
                ArenaDailyRewardTemplateList[i].Id = configFile.GetValue<int>(i, JsonKeyId);
                ArenaDailyRewardTemplateList[i].Score = configFile.GetValue<int>(i, JsonKeyScore);
                // Each reward cell is an array of dictionaries, and each one is cast to an
                // ItemModel in order.
                Dictionary<string, object>[] items = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                // The list is created before the null check, so a row with no reward cell gets an
                // empty list rather than null.
                ArenaDailyRewardTemplateList[i].Reward = new List<ItemModel>();
                if (items != null)
                {
                    for (int j = 0; j < items.Length; j++)
                        ArenaDailyRewardTemplateList[i].Reward.Add((ItemModel)items[j]);
                }
            }
        }

        #endregion
    }
}
