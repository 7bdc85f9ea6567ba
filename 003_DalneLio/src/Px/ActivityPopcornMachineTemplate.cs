/*
 * Loads popcorn-machine rows from a config file into a caller-owned two-level dictionary, with the
 * row's type as the outer key and its id as the inner key. Each entry holds start and end times
 * and one reward item, taken from the first element of the row's reward array.
 */
using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityPopcornMachineTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyId = "id";
        private const string JsonKeyStartTime = "startTime";
        private const string JsonKeyEndTime = "endTime";
        private const string JsonKeyPopcornAmount = "popcornAmount";

        public int Type;
        public int Id;
        public int StartTime;
        public int EndTime;
        public ItemModel Reward;

        /// <summary>
        /// The dictionary is passed by ref and only extended, so earlier types stay, and a type key
        /// already present receives further ids.
        /// </summary>
        public static void InitActivityPopcornMachineTemplateDic(ref Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>> ActivityPopcornMachineTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityPopcornMachineTemplate temp = new ActivityPopcornMachineTemplate();
                temp.Type = configFile.GetValue<int>(i, JsonKeyType);
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                temp.StartTime = configFile.GetValue<int>(i, JsonKeyStartTime);
                temp.EndTime = configFile.GetValue<int>(i, JsonKeyEndTime);
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                temp.Reward = (ItemModel)tempsv[0];
                ActivityPopcornMachineTemplateDic.AddIfNotExists(temp.Type, new Dictionary<int, ActivityPopcornMachineTemplate>());
                // Dictionary.Add throws if an id repeats within the same type, including across
                // separate calls.
                ActivityPopcornMachineTemplateDic[temp.Type].Add(temp.Id, temp);
            }
        }
    }
}
