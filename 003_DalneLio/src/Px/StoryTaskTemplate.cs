/*
 * Builds story task steps from a config table and groups them by task kind. Each row becomes a
 * StoryTaskTemplate, and rows sharing a type go into one list in the order they appear in the
 * file. Text is read as a localized string, and each reward dictionary is converted implicitly to
 * an ItemModel.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>A story task step: what it asks (query parameters) and how much progress it needs; listed in order per task kind.</summary>
    public class StoryTaskTemplate
    {
        public StoryTasks Type;
        public int Progress;
        public int[] QueryParam;
        public string Text;
        public string Goto;
        public List<ItemModel> Rewards = new List<ItemModel>();

        public static void InitStoryTaskTemplateDic(out Dictionary<StoryTasks, List<StoryTaskTemplate>> dic, ConfigFile configFile)
        {
            dic = new Dictionary<StoryTasks, List<StoryTaskTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                StoryTaskTemplate t = new StoryTaskTemplate();
                // The int column is cast to StoryTasks with no range check, so an unknown number
                // still forms its own group.
                t.Type = (StoryTasks)configFile.GetValue<int>(i, "type");
                t.Progress = configFile.GetValue<int>(i, "progress");
                t.QueryParam = configFile.GetValue<int[]>(i, "queryParam");
                t.Text = configFile.GetLocalizedString(i, "text");
                t.Goto = configFile.GetValue<string>(i, "goto");
                Dictionary<string, object>[] rewards = configFile.GetValue<Dictionary<string, object>[]>(i, "rewards");
                if (rewards != null)
                    for (int j = 0; j < rewards.Length; j++)
                        t.Rewards.Add(rewards[j]);
                List<StoryTaskTemplate> list;
                // The first row of a type creates that type's list, and later rows of the same
                // type append to it.
                if (!dic.TryGetValue(t.Type, out list))
                {
                    list = new List<StoryTaskTemplate>();
                    dic.Add(t.Type, list);
                }
                list.Add(t);
            }
        }

    }
}
