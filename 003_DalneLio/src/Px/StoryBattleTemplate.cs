/*
 * Reads each row of the story battle config into one StoryBattleTemplate and stores it in a
 * dictionary keyed by the row's Id. Each row gives an act's cost, play count, rating, gold, three
 * star conditions, battle type, reward ids, scene, bosses and talks. StoryManagerModel looks these
 * entries up by act id. It follows the Reward value to the matching StoryChestTemplate to find
 * what the act drops.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 剧情战斗信息
    /// </summary>
    public class StoryBattleTemplate
    {
        /// <summary>
        /// Column names read from each config row. Each constant must match the column header
        /// exactly, or GetValue reads the wrong column or none.
        /// </summary>
        const string JsonKeyGroupId = "groupId";
        const string JsonKeyId = "id";
        const string JsonKeyName = "name";
        const string JsonKeyInfo = "info";
        const string JsonKeyCostPopcorn = "costPopcorn";
        const string JsonKeyTimes = "times";
        const string JsonKeyCombatRating = "combatRating";
        const string JsonKeyRewardGold = "rewardGold";
        const string JsonKeyStarId0 = "starId0";
        const string JsonKeyStarValue0 = "starValue0";
        const string JsonKeyStarId1 = "starId1";
        const string JsonKeyStarValue1 = "starValue1";
        const string JsonKeyStarId2 = "starId2";
        const string JsonKeyStarValue2 = "starValue2";
        const string JsonKeyBattleType = "battleType";
        const string JsonKeyFirstReward = "firstReward";
        const string JsonKeyReward = "reward";
        const string JsonKeySceneStyle = "sceneStyle";
        const string JsonKeyBossId = "bossId";
        const string JsonKeyTalk0 = "talk0";
        const string JsonKeyTalk1 = "talk1";

        public int GroupId;
        public int Id;
        public string Name;
        public string Info;
        public int CostPopcorn;
        public int Times;
        public int CombatRating;
        public int RewardGold;
        public int StarId0;
        public int StarValue0;
        public int StarId1;
        public int StarValue1;
        public int StarId2;
        public int StarValue2;
        public Levels BattleType;
        public int FirstReward;
        public int Reward;
        public int SceneStyle;
        /// <summary>
        /// Read straight from the config as an int array, so a row can list several bosses.
        /// </summary>
        public int[] BossId;
        public int Talk0;
        public int Talk1;

        /// <summary>
        /// Read from the "showBossId" column, which is named inline rather than through a constant.
        /// </summary>
        public int ShowBossId;  //物品那边显示哪只怪的?。。

        /// <summary>
        /// The out dictionary is created new on every call, so earlier contents are dropped. Rows
        /// are read in order from 0 to GetRowCount() - 1. Two rows with the same Id make
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public static void InitStoryBattleTemplateDic(out Dictionary<int, StoryBattleTemplate> StoryBattleTemplateDic, ConfigFile configFile)
        {
            StoryBattleTemplateDic = new Dictionary<int, StoryBattleTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryBattleTemplate template = new StoryBattleTemplate();
                template.GroupId = configFile.GetValue<int>(i, JsonKeyGroupId);
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.CostPopcorn = configFile.GetValue<int>(i, JsonKeyCostPopcorn);
                template.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                template.CombatRating = configFile.GetValue<int>(i, JsonKeyCombatRating);
                template.RewardGold = configFile.GetValue<int>(i, JsonKeyRewardGold);
                template.StarId0 = configFile.GetValue<int>(i, JsonKeyStarId0);
                template.StarValue0 = configFile.GetValue<int>(i, JsonKeyStarValue0);
                template.StarId1 = configFile.GetValue<int>(i, JsonKeyStarId1);
                template.StarValue1 = configFile.GetValue<int>(i, JsonKeyStarValue1);
                template.StarId2 = configFile.GetValue<int>(i, JsonKeyStarId2);
                template.StarValue2 = configFile.GetValue<int>(i, JsonKeyStarValue2);
                // Parsed as the Levels enum, not as a plain int like the other numeric columns.
                template.BattleType = configFile.GetValue<Levels>(i, JsonKeyBattleType);
                template.FirstReward = configFile.GetValue<int>(i, JsonKeyFirstReward);
                // Holds the Id of a StoryChestTemplate.
                // StoryManagerModel.GetStoryChestTemplateByActId uses it to find an act's drops.
                template.Reward = configFile.GetValue<int>(i, JsonKeyReward);
                template.SceneStyle = configFile.GetValue<int>(i, JsonKeySceneStyle);
                template.BossId = configFile.GetValue<int[]>(i, JsonKeyBossId);
                template.Talk0 = configFile.GetValue<int>(i, JsonKeyTalk0);
                template.Talk1 = configFile.GetValue<int>(i, JsonKeyTalk1);

                template.ShowBossId = configFile.GetValue<int>(i, "showBossId");

                // Keyed by Id, which StoryManagerModel treats as the act id. Its
                // StoryTemplate.SubsidiaryIds and act lookups index this dictionary directly.
                StoryBattleTemplateDic.Add(template.Id, template);
            }
        }
    }
}
