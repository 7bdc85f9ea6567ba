/*
 * Provides config-backed item templates, loot-source descriptions and a diamond item model.
 * MaterialTemplate, MiscTemplate and RewardTypeTemplate each read one config row through keyed
 * GetValue and GetLocalizedString calls. OtherLootData and StoryActLootData describe where an item
 * can be obtained. Each sets the shared Type from BaseLootSourceData to Other or Story so callers
 * can tell the two apart. DiamondItemModel is an ItemModel whose display values are fixed rather
 * than read from config.
 */
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class BaseLootSourceData
    {
        /// <summary>
        /// Set by each subclass's constructor or factory, never by the base class.
        /// </summary>
        public LootSourceType Type;
    }

    public class MaterialTemplate
    {
        public int Id;                 //材料id
        public string Name;            //名称
        public int Quality;             //品质
        public string Icon;          //图标
        public string Info;            //信息

        const string JsonKeyId = "id";
        const string JsonKeyName = "name";
        const string JsonKeyQuality = "quality";
        const string JsonKeyIconFile = "icon";
        const string JsonKeyInfo = "info";

        /// <summary>
        /// Builds a dictionary keyed by each row's id column. Dictionary.Add throws on a repeated
        /// key, so ids in the config must be unique.
        /// </summary>
        public static void InitMaterialTemplateDic(out Dictionary<int, MaterialTemplate> MaterialTemplateDic,
        ConfigFileManager.ConfigFile configFile)
        {
            var count = configFile.GetRowCount();
            MaterialTemplateDic = new Dictionary<int, MaterialTemplate>();
            for (int i = 0; i < count; ++i)
            {
                //申请新的结构
                MaterialTemplate materialTemplate = new MaterialTemplate();
                //从文件中读取值
                materialTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Name and Info go through localization, while Icon is read as a raw string.
                materialTemplate.Name = configFile.GetLocalizedString(i, JsonKeyName);
                materialTemplate.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                materialTemplate.Icon = configFile.GetValue<string>(i, JsonKeyIconFile);
                materialTemplate.Info = configFile.GetLocalizedString(i, JsonKeyInfo);

                MaterialTemplateDic.Add(materialTemplate.Id, materialTemplate);
            }
        }
    }

    public class OtherLootData : BaseLootSourceData
    {
        public string Title;
        public string Info;
        public string Goto;

        /// <summary>
        /// Copies the display fields from the loot template, whose title field is spelled Tittle.
        /// </summary>
        public OtherLootData(LootTemplate lootTemplate)
        {
            Title = lootTemplate.Tittle;
            Info = lootTemplate.Info;
            Goto = lootTemplate.Goto;
            Type = LootSourceType.Other;
        }

        /// <summary>
        /// Looks up by item type, then by id. It returns null, not an empty list, when either key
        /// is missing. Otherwise it returns one entry per template, in template order.
        /// </summary>
        public static List<OtherLootData> FindLoot(ItemType type, int id)
        {
            if (TemplateCenter.Instance.LootTemplateDics.ContainsKey(type) && TemplateCenter.Instance.LootTemplateDics[type].ContainsKey(id))
            {
                List<LootTemplate> lootTempLateList = TemplateCenter.Instance.LootTemplateDics[type][id];
                List<OtherLootData> lootList = new List<OtherLootData>();
                for (int i = 0; i < lootTempLateList.Count; i++)
                {
                    lootList.Add(new OtherLootData(lootTempLateList[i]));
                }
                return lootList;
            }
            else
                return null;
        }
    }

    public class StoryActLootData : BaseLootSourceData
    {
        /// <summary>
        /// Story and act templates are resolved once in Create, while IsLock re-reads player level
        /// and act unlock state on every access.
        /// </summary>
        public StoryTemplate StoryTemplate;
        StoryBattleTemplate ActTemplate;
        public int StoryId;
        public int ActId;

        public bool IsHard
        {
            get
            {
                // The act counts as hard exactly when the story template's HardId is negative.
                return StoryTemplate.HardId < 0;
            }
        }
        
        public bool IsLock
        {
            get
            {
                // The level check decides first. For example, a level 10 player and ReqLevel 12
                // gives locked without consulting the act. Otherwise the act's Unlock flag in the
                // story model decides.
                if (PlayerModel.Instance.Level < StoryTemplate.ReqLevel)
                {
                    return true;
                }
                return !StoryManagerModel.Instance.GetStoryModelByStoryId(StoryId).ActDic[ActId].Unlock;
            }
        }
        public string Name
        {
            get
            {
                return ActTemplate.Name;
            }
        }

        public static StoryActLootData Create(int storyId, int actId)
        {
            StoryActLootData storyActLootData = new StoryActLootData();
            storyActLootData.StoryId = storyId;
            storyActLootData.ActId = actId;
            storyActLootData.StoryTemplate = StoryManagerModel.Instance.GetStoryTemplateByStoryId(storyId);
            // The act template is looked up by actId alone, independent of storyId.
            storyActLootData.ActTemplate = StoryManagerModel.Instance.StoryBattleTemplateDic[actId];
            storyActLootData.Type = LootSourceType.Story;

            return storyActLootData;
        }

        public static StoryActLootData Create(StoryActData data)
        {
            // The act data's SectionId serves as the story id and its Id as the act id.
            return StoryActLootData.Create(data.SectionId, data.Id);
        }

    }
}

namespace DalneLio.Px.Item
{
    public struct MiscTemplate
    {
        const string IdKey = "id";
        const string NameKey = "name";
        const string InfoKey = "info";
        const string IconKey = "icon";
        const string QualityKey = "quality";

        /// <summary>
        /// Reads one config row by index, taking Id from the id column.
        /// </summary>
        internal MiscTemplate(int index, ConfigFileManager.ConfigFile configFile)
        {
            Id = configFile.GetValue<int>(index, IdKey);
            Name = configFile.GetLocalizedString(index, NameKey);
            Info = configFile.GetLocalizedString(index, InfoKey);
            IconFile = configFile.GetValue<string>(index, IconKey);
            Quality = configFile.GetValue<int>(index, QualityKey);
        }

        public int Id { get; internal set; }

        public string Name { get; internal set; }

        public string Info { get; internal set; }

        public string IconFile { get; internal set; }

        public int Quality { get; internal set; }
    }

    public struct RewardTypeTemplate
    {
        const string IdKey = "id";
        const string NameKey = "name";
        const string IconKey = "icon";
        const string InfoKey = "info";

        /// <summary>
        /// Unlike MiscTemplate, Id is the row index itself, which keeps it equal to the array slot
        /// BagModel stores it in.
        /// </summary>
        internal RewardTypeTemplate(int id, ConfigFileManager.ConfigFile configFile)
        {
            Id = id;
            Name = configFile.GetLocalizedString(id, NameKey);
            IconFile = configFile.GetValue<string>(id, IconKey);
            Info = configFile.GetLocalizedString(id, InfoKey);
        }

        public int Id { get; internal set; }

        public string Name { get; internal set; }

        public string IconFile { get; internal set; }

        public string Info { get; internal set; }
    }

    public class DiamondItemModel : ItemModel
    {
        public override string Name
        {
            get { return TxtConst.DiamondItemName; }
        }

        public override string IconFile
        {
            get { return "icon_diamond"; }
        }

        public override string Info
        {
            get { return TxtConst.DiamondItemInfo; }
        }

        /// <summary>
        /// Diamonds always report quality 5, since nothing here reads it from a template.
        /// </summary>
        public override int Quality
        {
            get { return 5; }
        }

        /// <summary>
        /// Private, so Create is the only way to build one. The type is always Diamond.
        /// </summary>
        DiamondItemModel(int id, int amount) : base(id, amount, ItemType.Diamond)
        {
        }

        public static DiamondItemModel Create(int count)
        {
            // The id is fixed at 0, and count becomes the base item amount.
            return new DiamondItemModel(0, count);
        }
    }
}
