/*
 * Reads diamond-benefit rows from a config file, each with a level requirement and a single reward
 * item. It files them into a caller-owned dictionary grouped by the row's type, keeping the rows
 * of one type in file order.
 */
using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityDiamondBenefitsTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyDiamondAmount = "diamondAmount";

        public int RequiredLevel;
        public int Type;
        public ItemModel Reward;

        /// <summary>
        /// The dictionary is passed by ref and only added to, so it must be non-null and its
        /// earlier entries survive; loading two files merges their rows.
        /// </summary>
        public static void InitActivityDiamondBenefitsTemplateDic(ref Dictionary<int, List<ActivityDiamondBenefitsTemplate>> ActivityDiamondBenefitsTemplateList, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityDiamondBenefitsTemplate temp = new ActivityDiamondBenefitsTemplate();
                temp.RequiredLevel = configFile.GetValue<int>(i, "level");
                temp.Type = configFile.GetValue<int>(i, JsonKeyType);
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                temp.Reward = (ItemModel)tempsv[0];
                ActivityDiamondBenefitsTemplateList.AddIfNotExists(temp.Type, new List<ActivityDiamondBenefitsTemplate>());
                ActivityDiamondBenefitsTemplateList[temp.Type].Add(temp);
            }
        }
    }
}
