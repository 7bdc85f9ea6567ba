/*
 * Loads game configuration tables into typed template collections held on one shared
 * TemplateCenter instance, then answers lookups over them. Init passes each file from a
 * ConfigFileCenter to a static initializer on the matching template type, and that initializer
 * fills a field through an out or ref parameter. Partway through, ActivityInit reads the activity
 * type list and fetches more per-activity config files by name from the ConfigFileReader
 * singleton, picking the parser from each type's PrefabId. After loading, the Hollywood section
 * derives a per-level experience list and a per-quality max-level list. The query methods read
 * these fields directly, so Init must finish before any of them is called.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Holds every parsed table as a public field, reached through the SingletonBase instance.
    /// Nearly all fields stay null until Init runs, and the getters below index them without
    /// checking.
    /// </summary>
    public class TemplateCenter : SingletonBase<TemplateCenter>
    {
        /// <summary>
        /// A single template rather than a table, built from the building arena config instead of
        /// an arena-specific file.
        /// </summary>
        public ArenaTemplate ArenaFightTimesTemplate;
        public ArenaDailyRewardTemplate[] ArenaDailyRewardTemplates;
        public ArenaRankRewardTemplate[] ArenaRankRewardTemplates;
        public Dictionary<int, MaterialTemplate> MaterialTemplateDic;
        public Dictionary<int, HollywoodItemTemplate> HollyItemTemplateDic;
        public BattleStarTemplate[] BattleStarTemplateList;
        public Dictionary<int, List<TalkTemplate>> TalkTemplateListDic;
        public Dictionary<ExploreBuffs, ExplorerBuffTemplate> ExplorerTemplates;
        public Dictionary<Buildings, BuildingTemplate> BuildingDic;
        public Dictionary<int, HeroStarTemplate> HeroStarTemplateDic;
        public KarmaTemplate[] HeroKarmaTemplateArray;
        public Dictionary<int, KarmaUndeterminedTemplate> HeroKarmaUndeterminedTemplateDic;
        public Dictionary<string, string> HeroFxTemplateDic;
        public Dictionary<int, HeroTemplate> HeroTemplateDic;
        public Dictionary<int, HeroInitalTemplate> HeroInitalTemplateDic;
        /// <summary>
        /// Keyed by rarity. GetHeroDefaultStarCount reaches it through the Rare value of a hero
        /// template.
        /// </summary>
        public Dictionary<HeroRare, HeroRareTemplate> HeroRareTemplateDic; 
        public Dictionary<int, HeroAttributeTemplate> HeroAttributeDic;
        public Dictionary<int, HeroLevelTemplate> HeroLevelDic;
        public Dictionary<int, HeroTechTemplate> HeroTechDic;
        public Dictionary<int, List<HeroTechLevelTemplate>> HeroTechLevelDic;
        public Dictionary<int, HeroTechTreeTemplate> HeroTechTreeDic;
        /// <summary>
        /// Filled from the enemy file and the hero file together, so one int key lookup covers both
        /// kinds of character.
        /// </summary>
        public Dictionary<int, CharacterTemplate> CharacterTemplateDic;
        public Dictionary<int, CharacterKnockoutTemplate> CharacterKnockoutTemplateDic;
        public Dictionary<int, Skill2Template> Skill2TemplateDic;
        public Dictionary<int, Skill3Template> Skill3TemplateDic;
        public Dictionary<int, Skill4Template> Skill4TemplateDic;
        public Dictionary<int, Skill5Template> Skill5TemplateDic;
        public Dictionary<int, SkillCostTemplate> SkillCostDic;
        public Dictionary<int, EquipTemplate> EquipTemplateDic;
        public Dictionary<int, EquipLevelTemplate> EquipLevelTemplateDic;
        public Dictionary<int, EquipQualityTemplate> EquipQualityTemplateDic;
        public Dictionary<int, ExpItemTemplate> ExpItemTemplateDic;
        public Dictionary<int, DungeonRewardTemplate> DungeonRewardTemplateDic;
        public Dictionary<int, DungeonBattleTemplate> DungeonBattleTemplateDic;
        /// <summary>
        /// Unlike most tables, this one is assigned from the initializer's return value rather than
        /// through an out parameter.
        /// </summary>
        public DungeonTemplate[] DungeonTemplates;

        public Dictionary<OptionViewItemInfoType, OptionViewInfoTemplate> OptionViewInfoDic;
        public List<ChallengeRewardTemplate> ChallengeRewards;
        public List<PopcornStorageTemplate> PopcornStorageTemplates;
        public PopcornFactoryTemplate PopcornFactoryTemplate;
        public Dictionary<int, StoryFirstRewardTemplate> StoryFirstRewardTemplateDic;
        public Dictionary<int, StoryStarRewardTemplate> StoryStarRewardTemplateDic;
        public Dictionary<int, StoryTemplate> StoryTemplateDic;
        public Dictionary<StoryTasks, List<StoryTaskTemplate>> StoryTaskTemplateDic;
        public Dictionary<MissionTypes, List<MissionTemplate>> MissionTemplateDic;
        public Dictionary<MissionTypes, MissionTypeTemplate> MissionTypeDic;
        public PayTemplate[] PayTemplateList;

        /// <summary>
        /// The activity tables from here on are recreated empty by ActivityInit. The parsers then
        /// fill them through ref from per-activity files, and PrefabId decides which parser reads
        /// which file.
        /// </summary>
        public Dictionary<int, Dictionary<int, ActivityWishPoolTemplate>> ActivityWishPoolDic;
        public Dictionary<int, Dictionary<int, ActivityWishPoolRewardTemplate>> ActivityWishPoolRewardDic;
        public Dictionary<int, List<ActivityDiamondBenefitsTemplate>> ActivityDiamondBenefitsList;
        public Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>> ActivityPopcornMachineDic;
        public Dictionary<int, List<ActivityExchangeTemplate>> ActivityExchangeDic;
        public Dictionary<int, ActivityLotteryTemplate> ActivityLotteryTemplateDic;
        public List<ActivityCrowdfundingTemplate> ActivityCrowdfundingTemplates;

        /// <summary>
        /// Grouped activity type info as parsed. The getters use the flat _activityTypeInfoDic,
        /// which is built from the inner values of this table.
        /// </summary>
        public Dictionary<int, Dictionary<int, ActivityTemplate>> ActivityTemplateDic;
        public Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>> ActivityTypeInfoTemplateDic;
        /// <summary>
        /// Flat index from TypeId to type info, built in ActivityInit. If a TypeId appears in more
        /// than one group, Dictionary.Add throws and loading stops.
        /// </summary>
        private Dictionary<int, ActivityTypeInfoTemplate> _activityTypeInfoDic; 
        public Dictionary<int, ActivityPictureTemplate> ActivityPictureTemplateDic;
        public Dictionary<int, ActivityTextTemplate> ActivityTextTemplateDic;
        public Dictionary<int, DailyTaskTemplate> DailyTaskTemplateDic;
        public Dictionary<int, List<CarnivalFinalTemplate>> CarnivalFinalTemplates;

        public Dictionary<int, GeneralEventGroupTemplate> GeneralEventGroupTemplateDic;
        public Dictionary<int, TutorialEventGroupTemplate> TutorialEventGroupTemplateDic;
        public Dictionary<Articles, Dictionary<int, GoodsTemplate>> GoodsTemplateDic;
        public PlayerTemplate[] PlayerTemplateArray;
        public Dictionary<int, UnlockFunctionTemplate> UnlockFunctionTemplateDic;
        public Dictionary<CharacterTypes, FactorTemplate> FactorTemplateDic;
        public Dictionary<HelpInfoId, HelpInfoTemplate> HelpDic;
        public Dictionary<NodeViewEnum, NodeViewUnlockTemplate> NodeViewUnlockDic;
        public Dictionary<Functions, ServerFunctionTemplate> ServerFunctionDic;

        public GuildConfigTemplate GuildConfig;
        public List<SlotsRewardTemplate> SlotsRewardList;
        public Dictionary<int, GuildTrainTemplate> GuildTrainDic;
        public Dictionary<GuildFunctionId, GuildFunctionInfoTemplate> GuildFunctionInfoDic;
        public Dictionary<GuildResearchTypes, GuildResearchConfigTemplate> GuildResearchConfigTemplateDic;
        public Dictionary<int, GuildFieldWorkTemplate> GuildFieldWorkDic;
        public Dictionary<Articles, Dictionary<int, RedPacketTemplate>> RedPacketDics; 
        public List<GuildMatchRewardTemplate> GuildMatchRewardTemplateList;
        /// <summary>
        /// This starting instance is replaced by a new dictionary in Init before the research level
        /// files are merged into it.
        /// </summary>
        public Dictionary<GuildResearchTypes, List<GuildResearchTemplate>> GuildResearchListDic =  new Dictionary<GuildResearchTypes, List<GuildResearchTemplate>>();
        /// <summary>
        /// The out parameter in Init overwrites this initial value.
        /// </summary>
        public Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate> GuildResearchInfoDic = new Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate>();

        public Dictionary<int, TroopTemplate> TroopDic;
        public TroopConfigTemplate TroopConfig;
        public List<VipTemplate> VipList;

        public Dictionary<Limits, LimitConfigTemplate> LimitConfigDic;
        /// <summary>
        /// Filled from two files, LimitVip and LimitLevel. GetLimitTemplate reads it with
        /// ContainsKey checks, so missing keys give null instead of throwing.
        /// </summary>
        public Dictionary<Limits, Dictionary<int, LimitTemplate>> LimitDics;
        public Dictionary<ItemType, Dictionary<int, List<LootTemplate>>> LootTemplateDics;
        public Dictionary<RankingLists, RankingInfoTemplate> RankingInfoDic;
        public Dictionary<int, HeroHollywoodTemplate> HeroHollywoodTemplateDic;
        public List<HollywoodQualityTemplate> HollywoodQualityTemplates;
        public List<HollywoodLevelTemplate> HollywoodLevelTemplates;
        /// <summary>
        /// Derived in Init. There is one entry per run of equal Quality in the Hollywood level
        /// table, and each entry holds the QualityLevel of that run's last row.
        /// </summary>
        public List<int> HollywoodQualityMaxLevels;
        /// <summary>
        /// The Exp of each Hollywood level row, in table order. This is the same value
        /// GetMaxExpByHollywoodTotalLevel reads straight from the templates.
        /// </summary>
        public List<int> HollywoodExpToNextList;
        public List<HollywoodGroupTemplate> HollywoodGroupTemplates;


        /// <summary>
        /// PrefabId bands used by ActivityInit. Ids 0 to 100 inclusive load the generic activity
        /// file, and 101 to 106 each select a dedicated parser. Any other id adds only the type
        /// info entry and loads no extra file.
        /// </summary>
        private const int PrefabForActivityMin = 0;
        private const int PrefabForActivityMax = 100;
        private const int PrefabForWishPool = 101;
        private const int PrefabForLevelGift = 102;
        private const int PrefabForFixedTimeReward = 103;
        private const int PrefabForProgressReward = 104;
        private const int PrefabForExchange = 105;
        private const int PrefabForLottery = 106;

        /// <summary>
        /// Fills every table from the supplied configs in a fixed order. The character table comes
        /// after the battle-related tables, and ActivityInit runs between the mission tables and
        /// the event group tables. Calling Init again replaces each table: out-parameter fields get
        /// new objects, and the ref-filled activity and guild research dictionaries are recreated
        /// before reuse.
        /// </summary>
        public void Init(ConfigFileCenter configs)
        {
            //----英雄相關------
            HeroTemplate.InitHeroTemplateDic(out HeroTemplateDic, configs.Hero);
            HeroStarTemplate.InitHeroStarTemplateDic(out HeroStarTemplateDic, configs.HeroStarConfig);
            KarmaTemplate.InitKarmaTemplateList(out HeroKarmaTemplateArray, configs.HeroKarmaConfig);
            KarmaUndeterminedTemplate.InitKarmaUndeterminedTemplateDic(out HeroKarmaUndeterminedTemplateDic, configs.HeroKarmaUndeterminedConfig);
            HeroFxTemplate.InitHeroFxTemplateDic(out HeroFxTemplateDic, configs.HeroFxConfig);
            HeroInitalTemplate.InitHeroInitalTemplateDic(out HeroInitalTemplateDic, configs.HeroInitalConfig);
            HeroRareTemplate.InitHeroRareTemplateDic(out HeroRareTemplateDic, configs.HeroRareConfig);
            HeroLevelTemplate.InitHeroLevelTemplateDic(out HeroLevelDic, configs.HeroLevel);
            HeroAttributeTemplate.InitHeroAttributeTemplateDic(out HeroAttributeDic, configs.HeroAttribute);
            HeroTechTemplate.InitHeroTechTemplateDic(out HeroTechDic, configs.HeroTech);
            HeroTechLevelTemplate.InitHeroTechLevelTemplateDic(out HeroTechLevelDic, configs.HeroTechLevel);
            HeroTechTreeTemplate.InitHeroTechTreeTemplateDic(out HeroTechTreeDic, configs.HeroTechTree);

            //---竞技場---
            ArenaDailyRewardTemplate.InitArenaDailyRewardTemplateList(out ArenaDailyRewardTemplates, configs.ArenaDailyRewardConfig);
            ArenaRankRewardTemplate.InitArenaRankRewardTemplateList(out ArenaRankRewardTemplates, configs.ArenaRankRewardConfig);
            ArenaTemplate.InitBuildingArenaTemplate(out ArenaFightTimesTemplate, configs.BuildingArenaConfig);

            //---合成升級素材---
            MaterialTemplate.InitMaterialTemplateDic(out MaterialTemplateDic, configs.MaterialConfig);
            HollywoodItemTemplate.InitHollywoodItemTemplateDic(out HollyItemTemplateDic, configs.HollywoodItem);

            //---星球---
            BuildingTemplate.Init(out BuildingDic, configs.PlanetConfig);

            //---星星條件---
            BattleStarTemplate.InitBattleStarTemplateList(out BattleStarTemplateList, configs.BattleStarConfig);

            //---求婚對話---
            TalkTemplate.InitTalkTemplateListDic(out TalkTemplateListDic, configs.TalkConfig);

            //---探險腳印---
            ExplorerBuffTemplate.InitExplorerTemplateDic(out ExplorerTemplates, configs.ExplorerBuffConfig);

            //爆米花製造機很多地方要用，所以寫在此 
            PopcornFactoryTemplate.InitPopcornFactoryTemplateList(out PopcornFactoryTemplate, configs.PopcornFactoryConfig);
            PopcornStorageTemplate.InitPopcornStorageTemplateList(out PopcornStorageTemplates, configs.PopcornStorageConfig);

            //---角色與技能配置---
            CharacterKnockoutTemplate.InitCharacterKnockoutTemplateDic(out CharacterKnockoutTemplateDic, configs.CharacterKnockout);
            Skill2Template.InitSkill2TemplateDic(out Skill2TemplateDic, configs.HeroSkill2Config);
            Skill3Template.InitSkill3TemplateDic(out Skill3TemplateDic, configs.HeroSkill3Config);
            Skill4Template.InitSkill4TemplateDic(out Skill4TemplateDic, configs.HeroSkill4Config);
            Skill5Template.InitSkill5TemplateDic(out Skill5TemplateDic, configs.HeroSkill5Config);
            SkillCostTemplate.InitSkillCostTemplateDic(out SkillCostDic, configs.SkillCost);

            //---装备配置---
            EquipTemplate.InitEquipTemplateDic(out EquipTemplateDic, configs.EquipConfig);
            EquipLevelTemplate.InitEquipLevelTemplateDic(out EquipLevelTemplateDic, configs.EquipLevelConfig);
            EquipQualityTemplate.InitEquipQualityTemplateDic(out EquipQualityTemplateDic, configs.EquipQualityConfig);
            ExpItemTemplate.InitExpItemTemplateDic(out ExpItemTemplateDic, configs.ExpItemConfig);

            //---过关斩将
            OptionViewInfoTemplate.InitOptionViewInfoTemplateDic(out OptionViewInfoDic, configs.ChallengeInfo);
            ChallengeRewardTemplate.InitChallengeRewardTemplateDic(out ChallengeRewards, configs.ChallengeReward);

            //---副本配置---
            DungeonRewardTemplate.InitDungeonRewardTemplateDic(out DungeonRewardTemplateDic, configs.DungeonRewardConfig);
            DungeonBattleTemplate.InitDungeonBattleTemplateDic(out DungeonBattleTemplateDic, configs.DungeonBattleConfig);
            // Returned rather than passed as out, so the field is assigned directly here.
            DungeonTemplates = DungeonTemplate.InitDungeonTemplates(configs.DungeonConfig);

            //---系统原型，需要敌我双方战斗信息都初始化完毕后调用---
            CharacterTemplate.InitCharacterTemplateDic(out CharacterTemplateDic, new ConfigFile[] { configs.Enemy, configs.Hero });

            //--商城配置---
            GoodsTemplate.InitGoodsTemplateDic(out GoodsTemplateDic, configs.GoodsConfig);

            //--故事配置-----
            StoryFirstRewardTemplate.InitStoryFirstRewardTemplateDic(out StoryFirstRewardTemplateDic, configs.StoryFirstRewardConfig);
            StoryStarRewardTemplate.InitStoryStarRewardTemplateDic(out StoryStarRewardTemplateDic, configs.StoryStarRewardConfig);
            StoryTemplate.InitStoryTemplateDic(out StoryTemplateDic, configs.StoryConfig);
            StoryTaskTemplate.InitStoryTaskTemplateDic(out StoryTaskTemplateDic, configs.StoryTask);

            //--日常活動配置--
            MissionTypeTemplate.InitMissionTypeTemplateDic(out MissionTypeDic, configs.MissionType);
            MissionTemplate.InitMissionTemplateList(out MissionTemplateDic, configs.MissionConfig);

            // Loads the activity tables, and also the pay and daily task tables, which live inside
            // ActivityInit rather than here.
            ActivityInit(configs);

            GeneralEventGroupTemplate.InitGeneralEventGroupTemplateDic(out GeneralEventGroupTemplateDic, configs.GeneralEventGroupConfig);
            TutorialEventGroupTemplate.InitTutorialEventGroupTemplateDic(out TutorialEventGroupTemplateDic, configs.TutorialEventGroupConfig);

            PlayerTemplate.InitPlayerTemplateList(out PlayerTemplateArray, configs.PlayerConfig);
            UnlockFunctionTemplate.InitUnlockFunctionTemplateDic(out UnlockFunctionTemplateDic, configs.UnlockFunctionConfig);
            FactorTemplate.InitFactorTemplateDic(out FactorTemplateDic, configs.FactorConfig);
            HelpInfoTemplate.InitHeplInfoTemplateDic(out HelpDic, configs.HelpInfo);

            NodeViewUnlockTemplate.InitNodeViewUnlockTemplateDic(out NodeViewUnlockDic, configs.NodeViewUnlock);
            ServerFunctionTemplate.InitFunctionTemplateDic(out ServerFunctionDic, configs.ServerFunction);

            #region 公会相关配置 
            //----公会相关
            GuildConfig = GuildConfigTemplate.CreateGuildConfigTemplate(configs.GuildConfig);
            GuildResearchConfigTemplate.InitGuildResearchConfigTemplateDic(out GuildResearchConfigTemplateDic, configs.GuildResearchConfig);
            GuildTrainTemplate.InitGuildTrainTemplateDic(out GuildTrainDic, configs.GuildTrainConfig);
            GuildFunctionInfoTemplate.InitGuildFunctionInfoTemplateDic(out GuildFunctionInfoDic, configs.GuildFunctionInfo);
            GuildFieldWorkTemplate.InitGuildFieldWorkTemplateDic(out GuildFieldWorkDic, configs.GuildFieldWork);
            RedPacketTemplate.InitRedPacketTemplateListDic(out RedPacketDics, configs.GuildRedPacketConfig);
            SlotsRewardTemplate.InitSlotsRewardTemplateListDic(out SlotsRewardList, configs.GuildSlotsReward);
            GuildMatchRewardTemplate.InitGuildMatchRewardTemplateList(out GuildMatchRewardTemplateList, configs.GuildMatchReward);
            //研究狀態枚舉 
            GuildResearchListDic = new Dictionary<GuildResearchTypes, List<GuildResearchTemplate>>();
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildLevel, GuildResearchTypes.GUILD_LEVEL);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildSlotsPlayLevel, GuildResearchTypes.SLOTS_PLAY_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildSlotsChangeLevel, GuildResearchTypes.SLOTS_CHANGE_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildGoldRpLevel, GuildResearchTypes.RED_PACKET_GOLD);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildDiamondRpLevel, GuildResearchTypes.RED_PACKET_DIAMOND);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildSendRpLevel, GuildResearchTypes.RED_PACKET_SEND_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildCaptureRpLevel, GuildResearchTypes.RED_PACKET_CAPTURE_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildTrainExpLevel, GuildResearchTypes.TRAIN_EXP);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildFieldWorkTimeLevel, GuildResearchTypes.FIELD_WORK_TIME);
            GuildResearchInfoTemplate.InitGuildResearchInfoTemplateDic(out GuildResearchInfoDic, configs.GuildResearchInfo);
            #endregion
            #region 军团相关
            TroopTemplate.InitTroopTemplateDic(out TroopDic, configs.TroopConfigFile);
            TroopConfig = TroopConfigTemplate.CreateTroopConfigTemplate(configs.TroopConfig);
            #endregion
            //vip等级配置
            VipTemplate.InitVipTemplateList(out VipList, configs.Vip);
            //限时礼包配置 
            LimitConfigTemplate.InitLimitConfigTemplateDic(out LimitConfigDic, configs.LimitConfig);
            // Two source files feed one nested table keyed first by Limits and then by int id.
            LimitTemplate.InitLimitVipTemplateDics(out LimitDics, configs.LimitVip, configs.LimitLevel);
            LootTemplate.InitLootTemplateDic(out LootTemplateDics, configs.LootConfig);
            //全球排行配置 
            RankingInfoTemplate.InitRankingInfoTemplateDic(out RankingInfoDic, configs.RankingInfo);

            //好莱坞配置
            HeroHollywoodTemplate.InitHeroHollyWoodTemplateDic(out HeroHollywoodTemplateDic, configs.HollywoodHero);
            HollywoodQualityTemplate.InitHollywoodQualityTemplateDic(out HollywoodQualityTemplates, configs.HollywoodQuality);
            // The loop below expects these rows in level order, with each quality's rows next to
            // each other. Otherwise a quality would produce more than one max-level entry.
            HollywoodLevelTemplate.InittempTemplate(out HollywoodLevelTemplates, configs.HollywoodLevel);
            // Both derived lists start empty on every Init, so a reload does not add entries onto
            // old ones.
            HollywoodExpToNextList = new List<int>();
            HollywoodQualityMaxLevels = new List<int>();
            // Walks every level row once. It copies each Exp, and it closes a quality band
            // whenever the next row's Quality differs. Example: Quality 1,1,1,2,2 with
            // QualityLevel 1,2,3,1,2 gives HollywoodExpToNextList with five values and
            // HollywoodQualityMaxLevels of 3, then later 2.
            for (int i = 0; i < HollywoodLevelTemplates.Count; i++)
            {
                HollywoodExpToNextList.Add(HollywoodLevelTemplates[i].Exp);

                // The i < Count - 1 check keeps i+1 in range. The last row is never compared here
                // and is handled after the loop.
                if (i < HollywoodLevelTemplates.Count - 1 && HollywoodLevelTemplates[i+1].Quality != HollywoodLevelTemplates[i].Quality)
                {
                    //下一级的品质不同，说明本级是当前品质的最高等级 
                    HollywoodQualityMaxLevels.Add(HollywoodLevelTemplates[i].QualityLevel);
                }
            }
            // The final row always ends the last band, so its QualityLevel is added after the
            // loop. An empty level table makes this index -1 and the indexer throws.
            HollywoodQualityMaxLevels.Add(HollywoodLevelTemplates[HollywoodLevelTemplates.Count - 1].QualityLevel);
            HollywoodGroupTemplate.InitHollywoodGroupTemplates(out HollywoodGroupTemplates, configs.HollywoodGroup);
            configs = null;
        }

        /// <summary>
        /// Builds a star condition text by putting value into the template's Info string for the
        /// given StarId. If no template has that StarId, Array.Find returns the default value and
        /// reading Info fails.
        /// </summary>
        public string GetBattleStarCondition(int id, int value)
        {
            string info = Array.Find(BattleStarTemplateList, template => template.StarId == id).Info;
            // Only the first "x" is treated as the placeholder. Any later "x" characters stay as
            // written.
            int index = info.IndexOf("x");

            if (index < 0)
            {
                return info;
            }
            // Cuts out the single placeholder character and inserts the number. For example, Info
            // "Win within x turns" with value 3 becomes "Win within 3 turns".
            return info.Substring(0, index) + value + info.Substring(index + 1);
        }

        /// <summary>
        /// Finds the equipment template for a hero and an equipment slot type. It returns the first
        /// match in the dictionary's enumeration order, or null when none matches.
        /// </summary>
        public EquipTemplate GetEquipTemplate(int heroId, int type)
        {
            // Copies all values into a new list on every call, so each lookup is a linear scan
            // over the whole equipment table.
            var templates = new List<EquipTemplate>(EquipTemplateDic.Values);
            for (int i = 0; i < templates.Count; i++)
            {
                if (templates[i].HeroId == heroId && (int) templates[i].Type == type)
                {
                    return templates[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The equipment level cap is five per quality step: quality 3 allows level 15, and quality
        /// 0 gives 0.
        /// </summary>
        public int GetEquipLevelMaxByQuality(int quality)
        {
            return quality*5;
        }

        /// <summary>
        /// Reads the row for the target level and picks the cost column for the slot. A level
        /// missing from EquipLevelTemplateDic throws KeyNotFoundException.
        /// </summary>
        public int GetEquipLevelUpCost(int targetLevel, Equips type)
        {
            switch (type)
            {
                case Equips.WEAPON:
                    return EquipLevelTemplateDic[targetLevel].WeaponCost;
                case Equips.CLOTHES:
                    return EquipLevelTemplateDic[targetLevel].ClothesCost;
                case Equips.TROUSERS:
                    return EquipLevelTemplateDic[targetLevel].TrousersCost;
                case Equips.SHOES:
                    return EquipLevelTemplateDic[targetLevel].ShoesCost;
                default:
                    // Any Equips value other than the four slots listed throws instead of
                    // returning a cost.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        /// <summary>
        /// Chains two lookups, hero id to the hero's Rare and then Rare to its star count. Either
        /// key being missing throws KeyNotFoundException.
        /// </summary>
        public int GetHeroDefaultStarCount(int heroId)
        {
            return HeroRareTemplateDic[HeroTemplateDic[heroId].Rare].Star;
        }

        /// <summary>
        /// Covers enemy and hero ids alike, since Init built the table from both files. An unknown
        /// id throws KeyNotFoundException.
        /// </summary>
        public CharacterTemplate GetCharacterTemplateByID(int Id)
        {
            return CharacterTemplateDic[Id];
        }


        /// <summary>
        /// 活動配置初始化
        /// </summary>
        public void ActivityInit(ConfigFileCenter configs)
        {
            // Parses the grouped type info first, because every later step in this method depends
            // on the TypeId and PrefabId values it holds.
            ActivityTypeInfoTemplate.InitActivityTypeInfoTemplateDic(out ActivityTypeInfoTemplateDic,configs.ActivityTypeInfoConfig);
            // Snapshot of the inner dictionaries. The first loop below merges their values into
            // typeinfos.
            var activityTypes = new List<Dictionary<int, ActivityTypeInfoTemplate>>(ActivityTypeInfoTemplateDic.Values);
            var typeinfos = new List<ActivityTypeInfoTemplate>();
            // Rebuilt on each call, so a repeated ActivityInit does not run into duplicate-key
            // errors from a previous load.
            _activityTypeInfoDic = new Dictionary<int, ActivityTypeInfoTemplate>();

            // These containers must exist before the loop because the parsers take them by ref and
            // add to them. Left null, the first parser call would have nothing to fill.
            ActivityTemplateDic = new Dictionary<int, Dictionary<int, ActivityTemplate>>();
            ActivityWishPoolDic = new Dictionary<int,Dictionary<int, ActivityWishPoolTemplate>>();
            ActivityWishPoolRewardDic = new Dictionary<int,Dictionary<int, ActivityWishPoolRewardTemplate>>();
            ActivityPopcornMachineDic = new Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>>();
            CarnivalFinalTemplates = new Dictionary<int, List<CarnivalFinalTemplate>>();
            ActivityDiamondBenefitsList = new Dictionary<int, List<ActivityDiamondBenefitsTemplate>>();
            ActivityExchangeDic = new Dictionary<int, List<ActivityExchangeTemplate>>();
            ActivityLotteryTemplateDic = new Dictionary<int, ActivityLotteryTemplate>();
            // Flattens all groups into one list in group order, then within each group in that
            // group's own order.
            for (int i = 0; i < activityTypes.Count; i++)
            {
                typeinfos.AddRange(activityTypes[i].Values);
            }
            for (int i = 0; i < typeinfos.Count; i++)
            {
                // The flat index is filled for every type, including those whose PrefabId matches
                // no parser below.
                _activityTypeInfoDic.Add(typeinfos[i].TypeId,typeinfos[i]);
                int prefabId = typeinfos[i].PrefabId;
                // Both ends are inclusive, so PrefabId 0 and PrefabId 100 both read the generic
                // file.
                if (prefabId >= PrefabForActivityMin && prefabId <= PrefabForActivityMax)//读默认配置
                {
                    // The file name is "activity_" followed by the TypeId; for example, TypeId 12
                    // reads "activity_12". Every generic activity feeds the same nested
                    // ActivityTemplateDic.
                    ActivityTemplate.InitActivityTemplateDic(typeinfos[i].TypeId, ref ActivityTemplateDic,
                        SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_" + typeinfos[i].TypeId));
                    // Skips the switch, because a generic activity has no dedicated parser.
                    continue;
                }
                // Each case loads files named with a fixed prefix plus the TypeId. A PrefabId
                // outside 101 to 106 matches no case and loads nothing.
                switch (prefabId)
                {
                    // A wish pool needs two files, the pool and its rewards, and each goes into
                    // its own nested dictionary.
                    case PrefabForWishPool:
                        ActivityWishPoolTemplate.InitActivityWishPoolTemplateDic(ref ActivityWishPoolDic,
                            SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_wish_pool_" + typeinfos[i].TypeId));
                        ActivityWishPoolRewardTemplate.InitActivityWishPoolRewardTemplateDic(
                            ref ActivityWishPoolRewardDic,
                            SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_wish_pool_reward_" + typeinfos[i].TypeId));
                        break;
                    // The fixed time reward band is parsed as popcorn machine templates from
                    // "activity_popcorn_machine_" plus the TypeId.
                    case PrefabForFixedTimeReward:
                        ActivityPopcornMachineTemplate.InitActivityPopcornMachineTemplateDic(ref ActivityPopcornMachineDic,
                            SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_popcorn_machine_" + typeinfos[i].TypeId));
                        break;
                    // The progress reward band fills CarnivalFinalTemplates from
                    // "activity_progress_reward_" plus the TypeId.
                    case PrefabForProgressReward:
                        CarnivalFinalTemplate.InitCarnivalFinalTemplateDic(ref CarnivalFinalTemplates,
                            SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_progress_reward_" + typeinfos[i].TypeId));
                        break;
                    // The level gift band fills ActivityDiamondBenefitsList from
                    // "activity_level_gift_" plus the TypeId.
                    case PrefabForLevelGift:
                        ActivityDiamondBenefitsTemplate.InitActivityDiamondBenefitsTemplateDic(ref ActivityDiamondBenefitsList,
                           SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_level_gift_" + typeinfos[i].TypeId));
                        break;
                    case PrefabForExchange:
                        ActivityExchangeTemplate.InitActivityExchangeTemplateDic(ref ActivityExchangeDic,
                          SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_exchange_" + typeinfos[i].TypeId));

                        break;
                    // A lottery reads two files. The second name is built as
                    // "activity_lottery_cost" joined straight to the TypeId with no underscore, so
                    // TypeId 7 reads "activity_lottery_cost7".
                    case PrefabForLottery:
                        ActivityLotteryTemplate.InitActivityLotteryTemplateDic(ref ActivityLotteryTemplateDic,
                          SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_lottery_" + typeinfos[i].TypeId),
                          SingletonBase<ConfigFileReader>.Instance.GetConfigFile("activity_lottery_cost" + typeinfos[i].TypeId));
                        break;
                }
            }
           
            // These tables come straight from ConfigFileCenter and do not depend on the per-type
            // loop above.
            ActivityCrowdfundingTemplate.InitActivityCrowdfundingTemplateDic(out ActivityCrowdfundingTemplates, configs.Crowdfunding);
            ActivityPictureTemplate.InitActivityPictureTemplateDic(out ActivityPictureTemplateDic, configs.ActivityPictureConfig);
            ActivityTextTemplate.InitActivityTextTemplateDic(out ActivityTextTemplateDic, configs.ActivityTextConfig);
            PayTemplate.InitPayTemplateList(out PayTemplateList, configs.PayConfig);
            DailyTaskTemplate.InitDailyTaskTemplateDic(out DailyTaskTemplateDic, configs.DailyTaskConfig);
        }

        /// <summary>
        /// 返回配置表里所有的活动配置
        /// </summary>
        public List<ActivityTypeInfoTemplate> GetAllActivityTypeInfoList()
        {
            // Returns a new list each call, so callers can change it without touching the index.
            // The order follows the dictionary's enumeration.
            return new List<ActivityTypeInfoTemplate>(_activityTypeInfoDic.Values);
        }

        /// <summary>
        /// 根据typeId获取配置
        /// </summary>
        public ActivityTypeInfoTemplate GetActivityTypeInfoByTypeId(int typeId)
        {
            // No check is made, so an unknown typeId throws KeyNotFoundException, and a call
            // before ActivityInit fails because the index is still null.
            return  _activityTypeInfoDic[typeId];

        }

        /// <summary>
        /// 根据活动typeId获取活动配置图片
        /// </summary>
        public List<string> GetActivityPictureByTypeId(int typeId)
        {
            // Turns the type's picture ids into resource strings, keeping the order of Pics.
            var activityTypeInfoTemplate = GetActivityTypeInfoByTypeId(typeId);
            var resources = new List<string>();

            for (int i = 0; i < activityTypeInfoTemplate.Pics.Length; i++)
            {
                // Each picture id must exist in ActivityPictureTemplateDic, or this indexer throws
                // partway through building the list.
                var activityPictureTemplate = ActivityPictureTemplateDic[activityTypeInfoTemplate.Pics[i]];
                resources.Add(activityPictureTemplate.Resource);
                
            }
            return resources;
        }
        /// <summary>
        /// 根据活动typeId获取活动文字配置
        /// </summary>
        public List<string> GetActivityTextByTypeId(int typeId)
        {
            // Same pattern as the picture lookup, but over the Texts ids and
            // ActivityTextTemplateDic. An empty Texts array gives an empty list.
            var activityTypeInfoTemplate = GetActivityTypeInfoByTypeId(typeId);
            var resources = new List<string>();

            for (int i = 0; i < activityTypeInfoTemplate.Texts.Length; i++)
            {
                var activityTextTemplate = ActivityTextTemplateDic[activityTypeInfoTemplate.Texts[i]];
                resources.Add(activityTextTemplate.Resource);

            }
            return resources;
        }
        /// <summary>
        /// 根据活动typeId获取活动开启时间
        /// </summary>
        public string GetActivityOpenCloseTimeByTypeId(int typeId)
        {
            // Returns the stored time text as it is, without parsing it. An unknown typeId throws
            // through GetActivityTypeInfoByTypeId.
            var activityTypeInfoTemplate = GetActivityTypeInfoByTypeId(typeId);
            return activityTypeInfoTemplate.TimeInfo;

        }

        /// <summary>
        /// Searches the diamond red packets first, then the gold ones, so an id present in both
        /// returns the diamond template. It returns null only when neither table has the id.
        /// </summary>
        public RedPacketTemplate GetRedPacketTemplateByTypeId(int typeId)
        {
            // This indexer throws if RedPacketDics has no DIAMOND entry, even when the id would be
            // found under GOLD.
            var templates = RedPacketDics[Articles.DIAMOND];
            if (templates.ContainsKey(typeId))
            {
                return templates[typeId];
            }
            templates = RedPacketDics[Articles.GOLD];
            if (templates.ContainsKey(typeId))
            {
                return templates[typeId];
            }
            return null;
        }

        /// <summary>
        /// 获取限时礼包的模型 
        /// </summary>
        public LimitTemplate GetLimitTemplate(Limits type, int id = 0)
        {
            // Both levels are checked before indexing, so a missing type or id gives null rather
            // than an exception. Id defaults to 0.
            if (LimitDics.ContainsKey(type)&& LimitDics[type].ContainsKey(id))
            {
                return LimitDics[type][id];
            }
            return null;
        }

        //获取某个等级对应的exptoNext
        public int GetMaxExpByHollywoodTotalLevel(int level)
        {
            // Indexes the level table directly with level, so level 0 reads the first row. This
            // differs from GetHollywoodQualityLevel, which subtracts one, so the two getters read
            // different rows for the same number.
            return HollywoodLevelTemplates[level].Exp;
        }

        /// <summary>
        /// Treats level as one-based: level 1 reads row 0. Level 0 or a level past the table size
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetHollywoodQualityLevel(int level)
        {
            //品质等级从1开始 
            return HollywoodLevelTemplates[level-1].QualityLevel;
        }

        public string GetHelpInfo(HelpInfoId helpId)
        {
            // An unknown help id throws KeyNotFoundException rather than returning an empty text.
            return HelpDic[helpId].Help;
        }

        /// <summary>
        /// Gives the popcorn storage capacity for a one-based level, and caps any level above the
        /// table size at the last row.
        /// </summary>
        public int GetPopcotnMax(int level)
        {
            var templates = PopcornStorageTemplates;
            // With 5 rows, level 3 reads row 2, and level 9 falls back to row 4. Level 0 or below
            // indexes -1 and throws.
            return level <= templates.Count ? templates[level - 1].Capacity : templates[templates.Count - 1].Capacity;
        }
    }
}
