/*
 * Holds one row of the dungeon battle configuration and builds the id-keyed dictionary of these
 * rows from a ConfigFile. InitDungeonBattleTemplateDic reads each row column by column into a new
 * template. The resulting dictionary is what DungeonActData and DungeonManagerModel look up
 * through TemplateCenter. Name and Info come through the localized-string reader, Icon as a raw
 * string, and every other field as an int.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.ConfigFileManager;
    using System.Collections.Generic;

    public class DungeonBattleTemplate
    {
        /// <summary>
        /// These constants hold the same column names that the loader passes as string literals, so
        /// a renamed column has to be changed in both places.
        /// </summary>
        private const string JsonKeyDungeonId = "dungeonId";
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyReqPlayerLevel = "reqPlayerLevel";
        private const string JsonKeyReqTicket = "reqTicket";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyHeroId = "heroId";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTalk0 = "talk0";
        private const string JsonKeyTalk1 = "talk1";
        private const string JsonKeyTimes = "times";
        private const string JsonKeyCombatRating = "combatRating";
        private const string JsonKeyHeroSum = "heroSum";
        private const string JsonKeyStarId0 = "starId0";
        private const string JsonKeyStarValue0 = "starValue0";
        private const string JsonKeyStarId1 = "starId1";
        private const string JsonKeyStarValue1 = "starValue1";
        private const string JsonKeyStarId2 = "starId2";
        private const string JsonKeyStarValue2 = "starValue2";
        private const string JsonKeyBattleType = "battleType";
        private const string JsonKeyReward = "reward";
        private const string JsonKeySceneStyle = "sceneStyle";
        private const string JsonKeyBossId = "bossId";
        /// <summary>
        /// Id is the dictionary key; DungeonId is read from its own column and is not used as a key
        /// here.
        /// </summary>
        public int DungeonId;
        public int Id;
        public string Name;
        public int ReqPlayerLevel;
        public int ReqTicket;
        public string Icon;
        public int HeroId;
        public string Info;
        public int Talk0;
        public int Talk1;
        /// <summary>
        /// Times is the total that DungeonActData subtracts played times from to get the plays
        /// remaining.
        /// </summary>
        public int Times;
        public int CombatRating;
        public int StarId0;
        public int StarValue0;
        public int StarId1;
        public int StarValue1;
        public int StarId2;
        public int StarValue2;
        public int BattleType;
        /// <summary>
        /// Reward is the key into DungeonRewardTemplateDic that GetActRewardPreviewDatas follows.
        /// </summary>
        public int Reward;
        public int SceneStyle;
        public int BossId;

        /// <summary>
        /// The out parameter is assigned a fresh dictionary before any row is read, so an empty
        /// config yields an empty dictionary rather than null.
        /// </summary>
        public static void InitDungeonBattleTemplateDic(out Dictionary<int, DungeonBattleTemplate> DungeonBattleTemplateDic, ConfigFile configFile)
        {
            DungeonBattleTemplateDic = new Dictionary<int, DungeonBattleTemplate>();
            // Rows are read in order from 0, and the row count is read again on each iteration.
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                DungeonBattleTemplate item = new DungeonBattleTemplate();
                item.DungeonId = configFile.GetValue<int>(i, "dungeonId");
                item.Id = configFile.GetValue<int>(i, "id");
                // Name and Info go through GetLocalizedString rather than GetValue<string>, so
                // they are read as localized text.
                item.Name = configFile.GetLocalizedString(i, "name");
                item.ReqPlayerLevel = configFile.GetValue<int>(i, "reqPlayerLevel");
                item.ReqTicket = configFile.GetValue<int>(i, "reqTicket");
                item.Icon = configFile.GetValue<string>(i, "icon");
                item.HeroId = configFile.GetValue<int>(i, "heroId");
                item.Info = configFile.GetLocalizedString(i, "info");
                item.Talk0 = configFile.GetValue<int>(i, "talk0");
                item.Talk1 = configFile.GetValue<int>(i, "talk1");
                item.Times = configFile.GetValue<int>(i, "times");
                item.CombatRating = configFile.GetValue<int>(i, "combatRating");
                item.StarId0 = configFile.GetValue<int>(i, "starId0");
                item.StarValue0 = configFile.GetValue<int>(i, "starValue0");
                item.StarId1 = configFile.GetValue<int>(i, "starId1");
                item.StarValue1 = configFile.GetValue<int>(i, "starValue1");
                item.StarId2 = configFile.GetValue<int>(i, "starId2");
                item.StarValue2 = configFile.GetValue<int>(i, "starValue2");
                item.BattleType = configFile.GetValue<int>(i, "battleType");
                item.Reward = configFile.GetValue<int>(i, "reward");
                item.SceneStyle = configFile.GetValue<int>(i, "sceneStyle");
                item.BossId = configFile.GetValue<int>(i, "bossId");
                // Dictionary.Add throws ArgumentException on a repeated id, so two rows sharing an
                // id stop the load at the second one.
                DungeonBattleTemplateDic.Add(item.Id, item);
            }
        }
    }
}
