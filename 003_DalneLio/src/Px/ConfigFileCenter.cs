/*
 * Gathers the game's data tables in one singleton. Init receives a ConfigFileReader, asks it for
 * each table by file name, and stores each returned ConfigFile in a public field, then logs how
 * long the whole pass took. Some table names come from the private constants at the top, and the
 * rest are written inline in Init, so the string for a table may sit in either place. The fields
 * have no initializers and the constructor sets nothing, so Init has to run before a field is
 * read. The reader is used only during the call and is not kept.
 */
using UnityEngine;
using DalneLio;
using DalneLio.ConfigFileManager;

using com.zenvovex.px.protocol.protobuf;
using System.Diagnostics;

namespace DalneLio.Px
{
    /// <summary>
    /// Uses the same SingletonBase pattern as TemplateCenter, PopcornModel, VipModel and
    /// PlayerModel, which LimitManager and DebugManager reach through
    /// SingletonBase&lt;T&gt;.Instance.
    /// </summary>
    public class ConfigFileCenter : SingletonBase<ConfigFileCenter>
    {
        /// <summary>
        /// Each constant is a file-name key passed unchanged to GetConfigFile. The field it fills
        /// is named separately, so renaming a data table means editing this string, not the field.
        /// </summary>
        private const string FileExplorerBuff = "explore_buff";

        /// <summary>
        /// FileBuild, the "building" table, feeds PlanetConfig rather than a field named after
        /// buildings.
        /// </summary>
        private const string FileBuild = "building";
        private const string FilePopcornStorage = "popcorn_storage";
        private const string FilePopcornFactory = "popcorn_factory";
        private const string FilePlayer = "player";
        private const string FilePhoneBooth = "phone_booth";
        private const string FileHeroFilter = "hero_filter";
        private const string FileTalk = "talk";
        private const string FileConfig = "config";

        private const string FileDungeon = "dungeon";
        private const string FileDungeonReward = "dungeon_reward";
        private const string FileDungeonBattle = "dungeon_battle";

        /// <summary>
        /// FileHeroKarma resolves to "karma", and FileHeroInital keeps the same spelling as
        /// HeroInitalConfig, so search by the constant rather than by the word you expect.
        /// </summary>
        private const string FileBattleStar = "battle_star";
        private const string FileDiamondCost = "diamond_cost";
        private const string FileHero = "hero";
        private const string FileEnemy = "enemy";
        private const string FileCharacterType = "character_type";
        private const string FileCharacterGender = "character_gender";
        private const string FileCharacterKnockout = "character_knockout";
        private const string FileHeroStar = "hero_star";
        private const string FileHeroSound = "hero_sound";
        private const string FileHeroFx = "hero_fx";
        private const string FileHeroKarma = "karma";
        private const string FileHeroKarmaUndetermined = "karma_undetermined";
        private const string FileHeroInital = "hero_initial";
        private const string FileHeroRare = "hero_rare";
        /// <summary>
        /// Skills are split into separate tables skill_2 through skill_5, each loaded into its own
        /// HeroSkillNConfig field; there is no skill_1 key here.
        /// </summary>
        private const string FileHeroSkill2 = "skill_2";
        private const string FileHeroSkill3 = "skill_3";
        private const string FileHeroSkill4 = "skill_4";
        private const string FileHeroSkill5 = "skill_5";

        /// <summary>
        /// These keys feed the five Story*Config fields, while the story_task table reaches
        /// StoryTask through an inline name instead.
        /// </summary>
        private const string FileStory = "story";
        private const string FileStoryChest = "story_chest";
        private const string FileStoryBattle = "story_battle";
        private const string FileStoryStarReward = "story_star_reward";
        private const string FileStoryFirstReward = "story_first_reward";

        private const string FileGoods = "goods";

        /// <summary>
        /// The daily arena reward uses this constant, but ArenaRankRewardConfig is loaded inline
        /// from "arena_best_reward", a name that does not match its field.
        /// </summary>
        private const string FileBuildingArena = "building_arena";
        private const string FileArenaDailyReward = "arena_daily_reward";

        private const string FileEquip = "equip";
        private const string FileEquipLevel = "equip_level";

        private const string FileExpItem = "exp_item";
        private const string FileMaterial = "material";

        private const string FilePay = "pay";
        private const string FileMonthCard = "month_card";

        /// <summary>
        /// The crowdfunding activity table has no constant here; Init names it inline as
        /// "activity_crowdfunding_0", with the suffix being part of the table name.
        /// </summary>
        private const string FileActivityTypeInfo = "activity_type_info";
        private const string FileActivityPicture = "activity_picture";
        private const string FileActivityText = "activity_text";

        private const string FileDailyTask = "daily_task";

        private const string FileGeneralEventGroup = "general_event_group";
        private const string FileTutorialEventGroup = "tutorial_event_group";

        private const string FileUnlockFunction = "unlock_function";

        /// <summary>
        /// Every field is public and writable, so any code can replace a table after Init. Init
        /// itself only assigns fields and never reads one back.
        /// </summary>
        public ConfigFile Hero;
        public ConfigFile Enemy;
        /// <summary> 英雄Class //</summary>
        public ConfigFile CharacterType;

        public ConfigFile CharacterGender;
        public ConfigFile CharacterKnockout;

        /// <summary>
        /// HeroAttributeType and the hero level, attribute and tech fields are loaded from inline
        /// names. The three tech fields use "tech", "tech_level" and "tech_tree", without a hero
        /// prefix.
        /// </summary>
        public ConfigFile HeroAttributeType;
        public ConfigFile HeroStarConfig;
        public ConfigFile HeroSoundConfig;
        public ConfigFile HeroFxConfig;
        public ConfigFile HeroKarmaConfig;
        public ConfigFile HeroKarmaUndeterminedConfig;
        public ConfigFile HeroInitalConfig;
        public ConfigFile HeroRareConfig;

        public ConfigFile HeroLevel;
        public ConfigFile HeroAttribute;
        public ConfigFile HeroTech;
        public ConfigFile HeroTechLevel;
        public ConfigFile HeroTechTree;


        public ConfigFile HeroSkill2Config;
        public ConfigFile HeroSkill3Config;
        public ConfigFile HeroSkill4Config;
        public ConfigFile HeroSkill5Config;
        public ConfigFile SkillCost;

        public ConfigFile EquipConfig;
        public ConfigFile EquipLevelConfig;
        public ConfigFile EquipQualityConfig;

        public ConfigFile ExpItemConfig;
        public ConfigFile MaterialConfig;

        public ConfigFile ExplorerBuffConfig;

        /// <summary>
        /// ChallengeInfo is filled from "option_view_info", so its field name does not match its
        /// table; ChallengeReward reads "challenge_reward".
        /// </summary>
        public ConfigFile ChallengeInfo;
        public ConfigFile ChallengeReward;

        public ConfigFile BattleStarConfig;
        public ConfigFile TalkConfig;
        public ConfigFile ConfigConfig;
        public ConfigFile PlayerConfig;
        public ConfigFile DiamondCostConfig;
        public ConfigFile PlanetConfig;
        public ConfigFile PopcornFactoryConfig;
        public ConfigFile PopcornStorageConfig;
        public ConfigFile PhoneBoothConfig;

        public ConfigFile MissionConfig;
        public ConfigFile DungeonConfig;
        public ConfigFile DungeonRewardConfig;
        public ConfigFile DungeonBattleConfig;

        public ConfigFile StoryConfig;
        public ConfigFile StoryChestConfig;
        public ConfigFile StoryBattleConfig;
        public ConfigFile StoryStarRewardConfig;
        public ConfigFile StoryFirstRewardConfig;
        /// <summary>
        /// StoryTask and MissionType are declared among the story fields but are loaded inline,
        /// from "story_task" and "mission_type".
        /// </summary>
        public ConfigFile StoryTask;
        public ConfigFile MissionType;

        public ConfigFile GoodsConfig;

        public ConfigFile BuildingArenaConfig;
        public ConfigFile ArenaDailyRewardConfig;
        public ConfigFile ArenaRankRewardConfig;

        public ConfigFile PayConfig;

        public ConfigFile ActivityTypeInfoConfig;
        public ConfigFile ActivityPictureConfig;
        public ConfigFile ActivityTextConfig;

        public ConfigFile DailyTaskConfig;

        //口袋通行证
        public ConfigFile Crowdfunding;

        //每日充值送钻
        public ConfigFile ActivityDailyPay;
        //累计充值送钻
        public ConfigFile ActivityTotalyPay;
        //每日前往送钻
        public ConfigFile ActivityLoginDiamond;
        public ConfigFile ActivityRatingRank;

        /// <summary>
        /// Each guild field is loaded from an inline name. Two differ from their field:
        /// GuildRedPacketConfig reads "guild_rp" and GuildMatchReward reads "guild_match_store".
        /// </summary>
        public ConfigFile GuildConfig;
        public ConfigFile GuildFunctionInfo;
        public ConfigFile GuildResearchConfig;
        public ConfigFile GuildTrainConfig;
        public ConfigFile GuildFieldWork;
        public ConfigFile GuildRedPacketConfig;
        public ConfigFile GuildSlotsReward;
        public ConfigFile GuildMatchReward;
        public ConfigFile GuildLevel;
        public ConfigFile GuildSlotsPlayLevel;
        public ConfigFile GuildSlotsChangeLevel;
        public ConfigFile GuildFieldWorkTimeLevel;
        public ConfigFile GuildTrainExpLevel;
        public ConfigFile GuildCaptureRpLevel;
        public ConfigFile GuildSendRpLevel;
        public ConfigFile GuildGoldRpLevel;
        public ConfigFile GuildDiamondRpLevel;
        public ConfigFile GuildResearchInfo;

        /// <summary>
        /// TroopConfigFile holds the "troop" table and TroopConfig holds "troop_config". The names
        /// are close, so check which one a caller needs.
        /// </summary>
        public ConfigFile TroopConfigFile;
        public ConfigFile TroopConfig;

        /// <summary>
        /// LimitVip reads "vip_limit" and LimitLevel reads "level_limit", so the word order in the
        /// file name is the reverse of the field name.
        /// </summary>
        public ConfigFile Vip;
        public ConfigFile LimitConfig;
        public ConfigFile LimitVip;
        public ConfigFile LimitLevel;

        public ConfigFile LootConfig;

        public ConfigFile GeneralEventGroupConfig;
        public ConfigFile TutorialEventGroupConfig;

        public ConfigFile UnlockFunctionConfig;

        public ConfigFile FactorConfig;

        public ConfigFile HelpInfo;

        /// <summary>
        /// NodeViewUnlock is read from the "main" table and ServerFunction from "function", neither
        /// matching its field name.
        /// </summary>
        public ConfigFile NodeViewUnlock;
        public ConfigFile ServerFunction;
        public ConfigFile RankingInfo;

        /// <summary>
        /// There are five Hollywood tables, one per file, each named with the hollywood_ prefix.
        /// </summary>
        public ConfigFile HollywoodGroup;
        public ConfigFile HollywoodHero;
        public ConfigFile HollywoodItem;
        public ConfigFile HollywoodLevel;
        public ConfigFile HollywoodQuality;

        public ConfigFileCenter() { }

        /// <summary>
        /// Fills the fields one after another. No assignment depends on another field, so their
        /// order changes only the measured time. If GetConfigFile throws, the remaining assignments
        /// and the timing log are skipped. Calling Init again overwrites each assigned field with
        /// the reader's new result.
        /// </summary>
        public void Init(ConfigFileReader configReader)
        {
            // This Stopwatch is System.Diagnostics.Stopwatch, from the using at the top. It
            // measures wall-clock time across the whole loading pass.
            Stopwatch _stopwatch = new Stopwatch();
            _stopwatch.Start();
            //初始化所有的配置文件，方便使用
            Hero = configReader.GetConfigFile(FileHero);
            Enemy = configReader.GetConfigFile(FileEnemy);
            CharacterType = configReader.GetConfigFile(FileCharacterType);
            CharacterGender = configReader.GetConfigFile(FileCharacterGender);
            CharacterKnockout = configReader.GetConfigFile(FileCharacterKnockout);

            // From here on, some tables are named inline instead of through a constant, so this
            // literal is the only place that table name appears.
            HeroAttributeType = configReader.GetConfigFile("hero_attribute_type");
            HeroStarConfig = configReader.GetConfigFile(FileHeroStar);
            HeroSoundConfig = configReader.GetConfigFile(FileHeroSound);
            HeroFxConfig = configReader.GetConfigFile(FileHeroFx);
            HeroKarmaConfig = configReader.GetConfigFile(FileHeroKarma);
            HeroKarmaUndeterminedConfig = configReader.GetConfigFile(FileHeroKarmaUndetermined);
            HeroInitalConfig = configReader.GetConfigFile(FileHeroInital);
            HeroRareConfig = configReader.GetConfigFile(FileHeroRare);

            HeroLevel = configReader.GetConfigFile("hero_level");
            HeroAttribute = configReader.GetConfigFile("hero_attribute");
            HeroTech = configReader.GetConfigFile("tech");
            HeroTechLevel = configReader.GetConfigFile("tech_level");
            HeroTechTree = configReader.GetConfigFile("tech_tree");

            HeroSkill2Config = configReader.GetConfigFile(FileHeroSkill2);
            HeroSkill3Config = configReader.GetConfigFile(FileHeroSkill3);
            HeroSkill4Config = configReader.GetConfigFile(FileHeroSkill4);
            HeroSkill5Config = configReader.GetConfigFile(FileHeroSkill5);

            SkillCost = configReader.GetConfigFile("skill_cost");
            
            EquipConfig = configReader.GetConfigFile(FileEquip);
            EquipLevelConfig = configReader.GetConfigFile(FileEquipLevel);
            EquipQualityConfig = configReader.GetConfigFile("equip_quality");

            ExpItemConfig = configReader.GetConfigFile(FileExpItem);
            MaterialConfig = configReader.GetConfigFile(FileMaterial);

            ExplorerBuffConfig = configReader.GetConfigFile(FileExplorerBuff);
            // The "option_view_info" table lands in ChallengeInfo.
            ChallengeInfo = configReader.GetConfigFile("option_view_info");
            ChallengeReward = configReader.GetConfigFile("challenge_reward");

            BattleStarConfig = configReader.GetConfigFile(FileBattleStar);

            PlayerConfig = configReader.GetConfigFile(FilePlayer);
            DiamondCostConfig = configReader.GetConfigFile(FileDiamondCost);
            ConfigConfig = configReader.GetConfigFile(FileConfig);
            // PlanetConfig takes the "building" table through FileBuild.
            PlanetConfig = configReader.GetConfigFile(FileBuild);
            PopcornFactoryConfig = configReader.GetConfigFile(FilePopcornFactory);
            PopcornStorageConfig = configReader.GetConfigFile(FilePopcornStorage);
            PhoneBoothConfig = configReader.GetConfigFile(FilePhoneBooth);

            // The mission tables are loaded together here, apart from where their fields are
            // declared.
            MissionConfig = configReader.GetConfigFile("mission");
            MissionType = configReader.GetConfigFile("mission_type");

            DungeonConfig = configReader.GetConfigFile(FileDungeon);
            DungeonRewardConfig = configReader.GetConfigFile(FileDungeonReward);
            DungeonBattleConfig = configReader.GetConfigFile(FileDungeonBattle);

            StoryConfig = configReader.GetConfigFile(FileStory);
            StoryChestConfig = configReader.GetConfigFile(FileStoryChest);
            StoryBattleConfig = configReader.GetConfigFile(FileStoryBattle);
            StoryStarRewardConfig = configReader.GetConfigFile(FileStoryStarReward);
            StoryFirstRewardConfig = configReader.GetConfigFile(FileStoryFirstReward);
            StoryTask = configReader.GetConfigFile("story_task");

            GoodsConfig = configReader.GetConfigFile(FileGoods);

            TalkConfig = configReader.GetConfigFile(FileTalk);

            BuildingArenaConfig = configReader.GetConfigFile(FileBuildingArena);
            ArenaDailyRewardConfig = configReader.GetConfigFile(FileArenaDailyReward);
            ArenaRankRewardConfig = configReader.GetConfigFile("arena_best_reward");

            // The guild tables that follow are loaded in the same order as their fields, except
            // GuildFieldWork, which is loaded before GuildResearchConfig and GuildTrainConfig.
            GuildConfig = configReader.GetConfigFile("guild");
            GuildFunctionInfo = configReader.GetConfigFile("guild_function_info");
            GuildFieldWork = configReader.GetConfigFile("guild_field_work");
            GuildResearchConfig = configReader.GetConfigFile("guild_research");
            GuildTrainConfig = configReader.GetConfigFile("guild_train");
            GuildRedPacketConfig = configReader.GetConfigFile("guild_rp");
            GuildSlotsReward = configReader.GetConfigFile("guild_slots_reward");
            GuildMatchReward = configReader.GetConfigFile("guild_match_store");
            GuildLevel = configReader.GetConfigFile("guild_level");
            GuildSlotsPlayLevel = configReader.GetConfigFile("guild_slots_play_level");
            GuildSlotsChangeLevel = configReader.GetConfigFile("guild_slots_change_level");
            GuildFieldWorkTimeLevel = configReader.GetConfigFile("guild_field_work_time_level");
            GuildTrainExpLevel = configReader.GetConfigFile("guild_train_exp_level");
            GuildCaptureRpLevel = configReader.GetConfigFile("guild_capture_rp_level");
            GuildSendRpLevel = configReader.GetConfigFile("guild_send_rp_level");
            GuildGoldRpLevel = configReader.GetConfigFile("guild_gold_rp_level");
            GuildDiamondRpLevel = configReader.GetConfigFile("guild_diamond_rp_level");
            GuildResearchInfo = configReader.GetConfigFile("guild_research_info");
            // "troop" and "troop_config" go to two different fields, TroopConfigFile and
            // TroopConfig.
            TroopConfigFile = configReader.GetConfigFile("troop");
            TroopConfig = configReader.GetConfigFile("troop_config");

            PayConfig = configReader.GetConfigFile(FilePay);

            ActivityTypeInfoConfig = configReader.GetConfigFile(FileActivityTypeInfo);
            ActivityPictureConfig = configReader.GetConfigFile(FileActivityPicture);
            ActivityTextConfig = configReader.GetConfigFile(FileActivityText);

            DailyTaskConfig = configReader.GetConfigFile(FileDailyTask);

            // The crowdfunding table is the only activity table here whose name carries a numeric
            // suffix.
            Crowdfunding = configReader.GetConfigFile("activity_crowdfunding_0");

            GeneralEventGroupConfig = configReader.GetConfigFile(FileGeneralEventGroup);
            TutorialEventGroupConfig = configReader.GetConfigFile(FileTutorialEventGroup);

            UnlockFunctionConfig = configReader.GetConfigFile(FileUnlockFunction);

            FactorConfig = configReader.GetConfigFile("factor");

            HelpInfo = configReader.GetConfigFile("help_info");

            // The "main" and "function" tables feed the node-view unlock and server function
            // fields.
            NodeViewUnlock = configReader.GetConfigFile("main");
            ServerFunction = configReader.GetConfigFile("function");

            // The VIP table and the three limit tables load together, and the limit pair reverses
            // the word order of their fields.
            Vip = configReader.GetConfigFile("vip");
            LimitConfig = configReader.GetConfigFile("limit");
            LimitVip = configReader.GetConfigFile("vip_limit");
            LimitLevel = configReader.GetConfigFile("level_limit");

            LootConfig = configReader.GetConfigFile("loot");

            RankingInfo = configReader.GetConfigFile("ranking_info");

            HollywoodGroup = configReader.GetConfigFile("hollywood_group");
            HollywoodHero = configReader.GetConfigFile("hollywood_hero");
            HollywoodItem = configReader.GetConfigFile("hollywood_item");
            HollywoodLevel = configReader.GetConfigFile("hollywood_level");
            HollywoodQuality = configReader.GetConfigFile("hollywood_quality");

            // The stopwatch is stopped before logging, so the reported milliseconds cover only the
            // loads above.
            _stopwatch.Stop();
            // Written as UnityEngine.Debug because System.Diagnostics also declares a Debug class,
            // and with both namespaces imported the bare name would be ambiguous and would not
            // compile.
            UnityEngine.Debug.Log("加载解析所有配置文件所用时间 = " + _stopwatch.ElapsedMilliseconds + "ms");
            _stopwatch.Reset();
        }
    }
}
