/*
 * Reads each row of a config table into an ActivityWishPoolTemplate and files it in a two-level
 * dictionary, first by Type and then by Id.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class ActivityWishPoolTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyType = "type";
        private const string JsonKeyStartTime = "startTime";
        private const string JsonKeyEndTime = "endTime";

        public int Id;
        public int Type;
        public int StartTime;
        public int EndTime;

        /// <summary>
        /// The dictionary comes in by ref, so the caller must create it first, and rows are added
        /// to whatever it already holds. An Id repeated within one Type makes Add throw.
        /// </summary>
        public static void InitActivityWishPoolTemplateDic(ref Dictionary<int, Dictionary<int, ActivityWishPoolTemplate>> ActivityWishPoolTemplateDic,
            ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                ActivityWishPoolTemplate template = new ActivityWishPoolTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.Type = configFile.GetValue<int>(i, JsonKeyType);
                template.StartTime = configFile.GetValue<int>(i, JsonKeyStartTime);
                template.EndTime = configFile.GetValue<int>(i, JsonKeyEndTime);

                // This makes sure the Type bucket exists before the indexer on the next line reads
                // it. The new inner dictionary is built for every row, even when the bucket
                // already exists.
                ActivityWishPoolTemplateDic.AddIfNotExists(template.Type, new Dictionary<int, ActivityWishPoolTemplate>());
                ActivityWishPoolTemplateDic[template.Type].Add(template.Id, template);
            }
        }
    }
}
