/*
 * Reads every config row into a ChallengeRewardTemplate, turns its reward entries into ItemModel
 * objects, and returns the templates as a list in file order.
 */
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ChallengeRewardTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyReward = "reward";

        public int Id;
        public int Score;
        public List<ItemModel> Reward;

        public static void InitChallengeRewardTemplateDic(out List<ChallengeRewardTemplate> ChallengeRewardTemplates,
            ConfigFile configFile)
        {
            ChallengeRewardTemplates = new List<ChallengeRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                ChallengeRewardTemplate template = new ChallengeRewardTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Score is read with a literal column name, not a named constant.
                template.Score = configFile.GetValue<int>(i, "score");

                Dictionary<string, object>[] reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                template.Reward = new List<ItemModel>();
                // There is no null check on reward here, so each row needs a reward column that
                // yields an array.
                for (int j = 0; j < reward.Length; j++)
                {
                    template.Reward.Add((ItemModel)reward[j]);
                }
                ChallengeRewardTemplates.Add(template);
            }
        }
    }
}
