/*
 * Fills a caller-owned dictionary of activity entries from one config file, grouped first by an
 * activity type the caller passes in and then by each row's id. Each row contributes a tag, a
 * localized tag name and text, an image name, a progress value, optional reward and price item
 * lists, and a goto string. Calling it once per activity type, with that type's file, builds one
 * shared lookup.
 */
using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyId = "id";
        private const string JsonKeyTag = "tag";
        private const string JsonKeyTagName = "tagName";
        private const string JsonKeyText = "text";
        private const string JsonKeyImg = "img";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyReward = "reward";
        private const string JsonKeyPrice = "price";
        private const string JsonKeyGoto = "goto";

        public int Type;
        public int Id;
        public int Tag;
        public string TagName;
        public string Text;
        public string Img;
        public int Progress;
        public List<ItemModel> Reward;
        public List<ItemModel> Price;
        public string Goto;

        /// <summary>
        /// The type comes from the parameter, not from the file, so every row of this file lands
        /// under the same outer key.
        /// </summary>
        public static void InitActivityTemplateDic(int type, ref Dictionary<int, Dictionary<int, ActivityTemplate>> Activity7DayCarnivalTemplateDic, ConfigFile configFile)
        {
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityTemplate temp = new ActivityTemplate();
                temp.Type = type;
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                temp.Tag = configFile.GetValue<int>(i, JsonKeyTag);
                temp.TagName = configFile.GetLocalizedString(i, JsonKeyTagName);
                temp.Text = configFile.GetLocalizedString(i, JsonKeyText);
                temp.Img = configFile.GetValue<string>(i, JsonKeyImg);
                temp.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                // 处理道具模板--获得物品
                Dictionary<string, object>[] tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyReward);
                temp.Reward = new List<ItemModel>();
                // A missing reward array leaves Reward as an empty list rather than null, so
                // callers can iterate it without a check; Price below follows the same rule.
                if (tempsv != null)
                {
                    for (int j = 0; j < tempsv.Length; j++)
                    {
                        temp.Reward.Add((ItemModel)tempsv[j]);
                    }
                }
                // 处理道具模板--需要物品
                tempsv = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyPrice);
                temp.Price = new List<ItemModel>();
                if (tempsv != null)
                {
                    for (int j = 0; j < tempsv.Length; j++)
                    {
                        temp.Price.Add((ItemModel)tempsv[j]);
                    }
                }
                temp.Goto = configFile.GetValue<string>(i, JsonKeyGoto);
                // The inner dictionary is created only the first time this type is seen, so
                // repeated calls for one type add to it.
                if (!Activity7DayCarnivalTemplateDic.ContainsKey(temp.Type))
                {
                    Activity7DayCarnivalTemplateDic.Add(temp.Type, new Dictionary<int, ActivityTemplate>());
                }
                // Dictionary.Add throws on an id already present for this type, including ids
                // added by earlier calls.
                Activity7DayCarnivalTemplateDic[temp.Type].Add(temp.Id, temp);
            }
        }
    }
}
