/*
 * Reads story (chapter) rows into a dictionary keyed by Id. Each row is marked hard when HardId is
 * negative, the same test StoryManagerModel uses to split normal and hard stories. It also builds
 * a display label, IndexInfo, that numbers each chapter within its own difficulty. The number is
 * counted from the Id of the first row seen in that group.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>
    /// 翻译策划的一条剧情模板
    /// </summary>
    public class StoryTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyName = "name";
        const string JsonKeyHardId = "hardId";
        const string JsonKeyReqLevel = "reqLevel";
        const string JsonKeyStar10Reward = "star10Reward";
        const string JsonKeyStar20Reward = "star20Reward";
        const string JsonKeyStar30Reward = "star30Reward";
        const string JsonKeySubsidiaryIds = "subsidiaryIds";
        const string JsonKeyStarScale = "starScale";

        public int Id;
        public string Name;
        public int HardId;
        public int ReqLevel;
        public int Star10Reward;
        public int Star20Reward;
        public int Star30Reward;
        /// <summary>
        /// Act ids for this chapter. StoryManagerModel looks each one up in StoryBattleTemplateDic,
        /// so every entry needs a battle row.
        /// </summary>
        public int[] SubsidiaryIds;
        public int[] StarScale;

        /// <summary>
        /// A label built at load time from TxtConst.StoryActChapterInfo and the chapter's number
        /// within its difficulty.
        /// </summary>
        public string IndexInfo;

        public string Wanted;

        public int BossId;

        /// <summary>
        /// 解析配置文档
        /// </summary>
        /// <param name="StoryTemplateDic">Story template dictionary.</param>
        /// <param name="configFile">Config file.</param>
        public static void InitStoryTemplateDic(out Dictionary<int, StoryTemplate> StoryTemplateDic, ConfigFile configFile)
        {
            // -1 marks "not seen yet". These hold the Id of the first normal row and the first
            // hard row.
            int beginId = -1;
            int hardBeginId = -1;
            StoryTemplateDic = new Dictionary<int, StoryTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryTemplate template = new StoryTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.HardId = configFile.GetValue<int>(i, JsonKeyHardId);
                // A negative HardId marks a hard chapter. A zero or positive value counts as
                // normal.
                bool isHard = template.HardId < 0;
                // The start Id is set on the same row before it is used, so the first row of each
                // group gets level 1.
                if (beginId < 0 && !isHard)
                {
                    beginId = template.Id;
                }
                if (hardBeginId < 0)
                {
                    if (isHard)
                    {
                        hardBeginId = template.Id;
                    }
                }
                template.ReqLevel = configFile.GetValue<int>(i, JsonKeyReqLevel);
                template.Star10Reward = configFile.GetValue<int>(i, JsonKeyStar10Reward);
                template.Star20Reward = configFile.GetValue<int>(i, JsonKeyStar20Reward);
                template.Star30Reward = configFile.GetValue<int>(i, JsonKeyStar30Reward);
                template.SubsidiaryIds = configFile.GetValue<int[]>(i, JsonKeySubsidiaryIds);
                template.StarScale = configFile.GetValue<int[]>(i, JsonKeyStarScale);
                // For example, if the first normal row has Id 101, a normal row with Id 103 gets
                // level 3. The number comes from Id differences, not row positions, so gaps or
                // out-of-order Ids change the numbering.
                var level = !isHard ? template.Id - beginId + 1 : template.Id - hardBeginId + 1;
                template.IndexInfo = string.Format(TxtConst.StoryActChapterInfo, level);
                // The "wanted" and "bossId" columns are read inline, without constants.
                template.Wanted = configFile.GetLocalizedString(i, "wanted");
                template.BossId = configFile.GetValue<int>(i, "bossId");
                // A repeated Id makes Dictionary.Add throw ArgumentException.
                StoryTemplateDic.Add(template.Id, template);
            }
        }
    }
}
