/*
 * A singleton that holds the story templates and the player's story progress, split into normal
 * and hard difficulty. Init must call InitTemplate before InitByNetData, because the model arrays
 * are sized from and paired with the template arrays. InitTemplate loads the chest and battle
 * tables and splits TemplateCenter's story templates by the sign of HardId. InitByNetData builds
 * one StoryModel per template and links each story's first act to the acts that must be cleared
 * before it. The query methods turn act ids into chest loot through each battle template's Reward,
 * and send requests to the normal or hard model.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class StoryManagerModel : SingletonModelBase<StoryManagerModel>
    {
        #region template	

        /// <summary>
        /// Key->StoryBattleTemplateId
        /// </summary>
        public Dictionary<int, StoryBattleTemplate> StoryBattleTemplateDic;

        /// <summary>
        /// Kept in config row order and searched linearly by Id.
        /// </summary>
        public StoryChestTemplate[] StoryChestTemplateList;

        #endregion

        /// <summary>
        /// Both template arrays keep the enumeration order of TemplateCenter's StoryTemplateDic
        /// keys. InitByNetData and GetOtherDiffcultyStoryModelByStoryId pair a normal story and a
        /// hard story by their shared position in these arrays.
        /// </summary>
        public StoryTemplate[] NormalTemplates { get; set; }
        public Dictionary<int, StoryTemplate> NormalTemplateDic { get; set; }
        public StoryTemplate[] HardTemplates { get; set; }
        public Dictionary<int, StoryTemplate> HardTemplateDic { get; set; }
        public StoryModel[] NormalModels { get; set; }
        public Dictionary<int, StoryModel> NormalModelDic { get; set; }
        private StoryModel LastUnlockNormalStory
        {
            get
            {
                // An index of -1 means no normal story is unlocked, so this returns null.
                int index = LastUnlockNormalStoryIndex;
                if (index >= 0)
                    return NormalModels[index];
                return null;
            }
        }
        private int LastUnlockNormalStoryIndex
        {
            get
            {
                // Counts the run of unlocked stories from the start and returns the index of the
                // last one in that run. For example, Unlock = [true, true, false, true] stops at 2
                // and returns 1. The story at 3 is ignored because the run has broken. If the
                // first story is locked, the result is -1.
                int index = 0;
                for (; index < NormalModels.Length; index++)
                    if (!NormalModels[index].Unlock)
                        break;
                if (index > 0)
                    return index - 1;
                return -1;
            }
        }
        public StoryModel[] HardModels { get; set; }
        public Dictionary<int, StoryModel> HardModelDic { get; set; }
        private StoryModel LastUnlockHardStory
        {
            get
            {
                // Same prefix scan as LastUnlockNormalStoryIndex, but over HardModels, returning
                // the story itself or null.
                int index = 0;
                for (; index < HardModels.Length; index++)
                    if (!HardModels[index].Unlock)
                        break;
                if (index > 0)
                    return HardModels[index - 1];
                return null;
            }
        }

        #region entry property

        public int LastUnlockNormalActId
        {
            get
            {
                // Each access to LastUnlockNormalStory repeats the scan, so this getter scans
                // NormalModels up to three times.
                if (LastUnlockNormalStory != null && LastUnlockNormalStory.LastUnlockAct != null)
                    return LastUnlockNormalStory.LastUnlockAct.Id;
                return -1;
            }
        }

        public int LastUnlockHardActId
        {
            get
            {
                // Returns -1 when no hard story is unlocked or the story has no unlocked act.
                if (LastUnlockHardStory != null && LastUnlockHardStory.LastUnlockAct != null)
                    return LastUnlockHardStory.LastUnlockAct.Id;
                return -1;
            }
        }

        #endregion

        #region initialize

        /// <summary>
        /// 初始化剧情管理器
        /// </summary>
        /// <param name="netData">Net data.</param>
        public void Init(IList<StoryDungeon> netData) {
            // InitByNetData reads NormalTemplates and HardTemplates, so the templates must be
            // built first.
            InitTemplate();
            InitByNetData(netData);
        }

        /// <summary>
        /// 解析一个剧情副本模板(by配置文档)
        /// </summary>
        public void InitTemplate()
        {
            // Both tables are rebuilt from ConfigFileCenter each time, replacing the previous
            // fields.
            StoryChestTemplate.InitStoryChestTemplateList(out StoryChestTemplateList, ConfigFileCenter.Instance.StoryChestConfig);

            StoryBattleTemplate.InitStoryBattleTemplateDic(out StoryBattleTemplateDic, ConfigFileCenter.Instance.StoryBattleConfig) ;
            List<StoryTemplate> normalTemplates = new List<StoryTemplate>();
            List<StoryTemplate> hardTemplates = new List<StoryTemplate>();
            NormalTemplateDic = new Dictionary<int, StoryTemplate>();
            HardTemplateDic = new Dictionary<int, StoryTemplate>();

            // The keys are copied into a list so the loop can use index access over
            // TemplateCenter's dictionary.
            List<int> keys = new List<int>(TemplateCenter.Instance.StoryTemplateDic.Keys);
            for (int i = 0; i < keys.Count; i++)
            {
                // Uses the same rule as StoryTemplate.InitStoryTemplateDic: HardId >= 0 is a
                // normal story and a negative HardId is a hard story.
                if (TemplateCenter.Instance.StoryTemplateDic[keys[i]].HardId >= 0)
                {
                    normalTemplates.Add(TemplateCenter.Instance.StoryTemplateDic[keys[i]]);
                    NormalTemplateDic.Add(TemplateCenter.Instance.StoryTemplateDic[keys[i]].Id, TemplateCenter.Instance.StoryTemplateDic[keys[i]]);
                }
                else
                {
                    hardTemplates.Add(TemplateCenter.Instance.StoryTemplateDic[keys[i]]);
                    HardTemplateDic.Add(TemplateCenter.Instance.StoryTemplateDic[keys[i]].Id, TemplateCenter.Instance.StoryTemplateDic[keys[i]]);
                }
            }
            NormalTemplates = normalTemplates.ToArray();
            HardTemplates = hardTemplates.ToArray();
        }

        /// <summary>
        /// 生成玩家的剧情数据
        /// </summary>
        /// <param name="netData">Net data.</param>
        public void InitByNetData(IList<StoryDungeon> netData)
        {
            // A copy as List<StoryDungeon>, so Find can be used. A template with no matching
            // server dungeon passes null to CreateStoryModel.
            List<StoryDungeon> _netData = new List<StoryDungeon>(netData);
            NormalModels = new StoryModel[NormalTemplates.Length];
            NormalModelDic = new Dictionary<int, StoryModel>(NormalModels.Length);
            HardModels = new StoryModel[HardTemplates.Length];
            HardModelDic = new Dictionary<int, StoryModel>(HardModels.Length);
            for (int i = 0; i < NormalTemplates.Length; i++)
            {
                // Find runs at once, so the lambda reads the current value of i even though it
                // captures the loop variable.
                NormalModels[i] = StoryModel.CreateStoryModel(_netData.Find((StoryDungeon dungeon) => { return dungeon.Id == NormalTemplates[i].Id; }), NormalTemplates[i]);
                if (i > 0)
                {
                    // The first act of normal story i requires the last act of story i-1, which
                    // chains the chapters. Every story must have at least one act.
                    NormalModels[i].Acts[0].PreActDatas.Add(NormalModels[i - 1].Acts[NormalModels[i - 1].Acts.Length - 1]);
                }
                NormalModelDic.Add(NormalModels[i].Id, NormalModels[i]);
            }
            for (int i = 0; i < HardTemplates.Length; i++)
            {
                HardModels[i] = StoryModel.CreateStoryModel(_netData.Find((StoryDungeon dungeon) => { return dungeon.Id == HardTemplates[i].Id; }), HardTemplates[i]);
                // Hard story i requires the last act of normal story i. This indexes NormalModels
                // by position, so there must be at least as many normal stories as hard stories.
                HardModels[i].Acts[0].PreActDatas.Add(NormalModels[i].Acts[NormalModels[i].Acts.Length - 1]);
                if (i > 0)
                {
                    // It also requires the last act of the previous hard story, so a hard chapter
                    // has two prerequisite acts once i > 0.
                    HardModels[i].Acts[0].PreActDatas.Add(HardModels[i - 1].Acts[HardModels[i - 1].Acts.Length - 1]);
                }
                HardModelDic.Add(HardModels[i].Id, HardModels[i]);
            }
        }

        #endregion

        #region entry

        /// <summary>
        /// 打开某个副本的详细信息界面
        /// </summary>
        /// <param name="storyId">Story identifier.</param>
        public void OpenStorySelect(int storyId, bool isDifficulty, StoryBattleTemplate actTemplate,UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            // isDifficulty picks the hard dictionary. A storyId missing from the chosen dictionary
            // throws KeyNotFoundException.
            if (isDifficulty)
                HardModelDic[storyId].OpenStorySelect(actTemplate, callBack);
            else
                NormalModelDic[storyId].OpenStorySelect(actTemplate, callBack);
        }

        /// <summary>
        /// 领取某个剧情的章节奖励
        /// </summary>
        /// <param name="actId">Act identifier.</param>
        public void GetStoryReward(int actId, UnityAction<bool, List<DalneLio.Px.Item.ItemModel>, string> callBack)
        {
            // Looks up the story that owns the act. An act id found in no model gives null, and
            // reading .Id on it throws.
            int id = GetStoryModelByActId(actId).Id;
            // The hard dictionary is checked first, and anything else is assumed to be normal.
            if (HardModelDic.ContainsKey(id))
                HardModelDic[id].GetStoryReward(actId, callBack);
            else
                NormalModelDic[id].GetStoryReward(actId, callBack);
        }

        /// <summary>
        /// 获取章节所有材料掉落(不具体显示数量，用于Act3Dui上的显示)
        /// </summary>
        /// <returns>The act material loot list.</returns>
        /// <param name="actId">Act identifier.</param>
        public List<int> GetActMaterialLootList(int actId)
        {
            // There is no null check, so the act must be in StoryBattleTemplateDic and its Reward
            // must match a chest Id. Only the LootGuide slot is read, and only material entries
            // are kept.
            var template = GetStoryChestTemplateByActId(actId);
            List<int> list = new List<int>();
            for (int i = 0; i < template.LootGuide.Count; i++)
            {
                if (template.LootGuide[i].Type == ItemType.Material)
                    list.Add(template.LootGuide[i].Id);
            }
            return list;
        }

        /// <summary>
        /// 返回某回的碎片信息
        /// </summary>
        /// <param name="actId">Act identifier.</param>
        /// <remarks>
        /// 副本奖励包中第四项确认是否主角碎片
        /// </remarks>
        public ShardModel GetActShardLoot(int actId)
        {
            StoryChestTemplate template = GetStoryChestTemplateByActId(actId);
            // A null chest, meaning no chest Id equals the battle Reward, returns null instead of
            // throwing.
            if (template != null)
            {
                // A positive Weight3 enables the shard slot. Only the first shard id and amount
                // are turned into the returned ShardModel.
                if (template.Weight3 > 0)
                    return ShardModel.Create(template.ShardId[0], template.ShardAmount[0]);
            }
            return null;
        }

        StoryChestTemplate GetStoryChestTemplateByActId(int actId)
        {
            // For example, a battle template with Reward 3001 is matched to the chest row whose Id
            // is 3001. If no row matches, Find returns null.
            StoryBattleTemplate battleTemplate = StoryBattleTemplateDic[actId];
            List<StoryChestTemplate> templates = new List<StoryChestTemplate>(StoryChestTemplateList);
            var chestTemplate = templates.Find((StoryChestTemplate element) => { return element.Id == battleTemplate.Reward; });
            return chestTemplate;
        }

        /// <summary>
        /// 返回当前回数所有掉落
        /// </summary>
        /// <returns>The act loot list.</returns>
        /// <param name="actId">Act identifier.</param>
        public List<RewardPreviewData> GetActRewardPreviewDatas(int actId)
        {
            List<RewardPreviewData> rewardModels = new List<RewardPreviewData>();
            var Template = GetStoryChestTemplateByActId(actId);
            // Previews follow LootShow order, which is the order of the slot indexes in the
            // chest's LootShow column.
            for (int i = 0; i < Template.LootShow.Count; i++)
                rewardModels.Add(new RewardPreviewData(Template.LootShow[i]));
            return rewardModels;
        }

        /// <summary>
        /// Gets the story acts that drop the given material.
        /// </summary>
        /// <returns>The story acts that drop the material.</returns>
        /// <param name="materialId">Material identifier.</param>
        public List<StoryActLootData> GetStoryTemplateByMaterialId(int materialId)
        {
            List<StoryActLootData> actIdList = new List<StoryActLootData>();

            // Checks every act of every normal story and then every hard story, so normal matches
            // come first. Each check repeats a chest lookup, and any act that lacks a battle or
            // chest entry throws.
            for (int i = 0; i < NormalTemplates.Length; i++)
            {
                int[] actIds = NormalTemplates[i].SubsidiaryIds;
                for (int j = 0; j < actIds.Length; j++)
                {
                    if (GetActMaterialLootList(actIds[j]).Contains(materialId))
                    {
                        actIdList.Add(StoryActLootData.Create(NormalTemplates[i].Id, NormalTemplates[i].SubsidiaryIds[j]));
                    }
                }
            }
            for (int i = 0; i < HardTemplates.Length; i++)
            {
                int[] actIds = HardTemplates[i].SubsidiaryIds;
                for (int j = 0; j < actIds.Length; j++)
                {
                    if (GetActMaterialLootList(actIds[j]).Contains(materialId))
                    {
                        actIdList.Add(StoryActLootData.Create(HardTemplates[i].Id, HardTemplates[i].SubsidiaryIds[j]));
                    }
                }
            }
            return actIdList;
        }

        public List<StoryActLootData> GetStoryActLootByShardId(int shardId)
        {
            List<StoryActLootData> datas = new List<StoryActLootData>();

            // Only hard stories are scanned. Unlike the material search, normal stories are never
            // checked for shards.
            for (int i = 0; i < HardTemplates.Length; i++)
            {
                int[] actIds = HardTemplates[i].SubsidiaryIds;
                for (int j = 0; j < actIds.Length; j++)
                {
                    var shardModel = GetActShardLoot(actIds[j]);
                    if(shardModel != null && shardModel.Id == shardId)
                        datas.Add(StoryActLootData.Create(HardTemplates[i].Id, HardTemplates[i].SubsidiaryIds[j]));
                }
            }

            return datas;
        }

        /// <summary>
        /// Gets the story model by story identifier.
        /// </summary>
        /// <returns>The story model by story identifier.</returns>
        /// <param name="id">Identifier.</param>
        public StoryModel GetStoryModelByStoryId(int id)
        {
            // Any id not in the normal dictionary is looked up in the hard one, which throws if it
            // is absent there too.
            if (NormalModelDic.ContainsKey(id))
                return NormalModelDic[id];
            else
                return HardModelDic[id];
        }

        /// <summary>
        /// 通过筛选出的结果，判断该视图需要哪个存储中的站数据(一般、困难)
        /// </summary>
        /// <returns>The other diffcuty story model by story identifier.</returns>
        /// <param name="id">Identifier.</param>
        public StoryModel GetOtherDiffcultyStoryModelByStoryId(int id)
        {
            // Pairs stories by array position: a normal story at NormalModels[2] maps to
            // HardModels[2], and a hard one maps back the same way. An id in neither array makes
            // FindIndex return -1, and indexing with it throws.
            if (NormalModelDic.ContainsKey(id))
                return HardModels[System.Array.FindIndex(NormalModels, model => model.Id == id)];
            else
                return NormalModels[System.Array.FindIndex(HardModels, model => model.Id == id)];
        } 

        /// <summary>
        /// 通过迭代遍历来返回剧情模型
        /// </summary>
        /// <returns>The story model by act identifier.</returns>
        /// <param name="actId">Act identifier.</param>
        public StoryModel GetStoryModelByActId(int actId)
        {
            // A linear search over normal stories, then hard ones. The first model whose ActDic
            // has the act wins, and null is returned if none does.
            for (int i = 0; i < NormalModels.Length; i++)
            {
                if (NormalModels[i].ActDic.ContainsKey(actId))
                    return NormalModels[i];
            }

            for (int i = 0; i < HardModels.Length; i++)
            {
                if (HardModels[i].ActDic.ContainsKey(actId))
                    return HardModels[i];
            }
            return null;
        }

        /// <summary>
        /// Gets the story act data by act identifier.
        /// </summary>
        /// <returns>The story act data by act identifier.</returns>
        /// <param name="actId">Act identifier.</param>
        public StoryActData GetStoryActDataByActId(int actId)
        {
            // Throws if no story owns the act, because GetStoryModelByActId returns null in that
            // case.
            return GetStoryModelByActId(actId).ActDic[actId];
        }

        /// <summary>
        /// Gets the story template by story identifier.
        /// </summary>
        /// <returns>The story template by story identifier.</returns>
        /// <param name="id">Identifier.</param>
        public StoryTemplate GetStoryTemplateByStoryId(int id)
        {
            // Normal templates are checked first. Any other id must be in HardTemplateDic or the
            // indexer throws.
            if (NormalTemplateDic.ContainsKey(id))
                return NormalTemplateDic[id];
            else
                return HardTemplateDic[id];
        }

        #endregion
    }
}
