/*
 * Groups CarnivalFinalTemplate rows by Type into lists that keep file row order. Each row carries
 * one reward item.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class CarnivalFinalTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyId = "id";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyReward = "reward";

        public int Type;
        public int Id;
        public int Progress;
        public Px.Item.ItemModel Reward;

        /// <summary>
        /// The dictionary comes in by ref: the caller supplies it, and rows are appended to any
        /// lists already in it, so loading the same file twice gives duplicate entries.
        /// </summary>
        public static void InitCarnivalFinalTemplateDic(
            ref Dictionary<int, List<CarnivalFinalTemplate>> CarnivalFinalTemplates,
            ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                CarnivalFinalTemplate template = new CarnivalFinalTemplate();

                template.Type = configFile.GetValue<int>(i, JsonKeyType);
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                Dictionary<string, object>[] reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                // Only the first reward entry is kept, so the row must have at least one.
                template.Reward = (Item.ItemModel)reward[0];

                // This must run before the indexer on the next line so that the Type key exists.
                CarnivalFinalTemplates.AddIfNotExists(template.Type, new List<CarnivalFinalTemplate>());
                CarnivalFinalTemplates[template.Type].Add(template);
            }
        }
    }
}
