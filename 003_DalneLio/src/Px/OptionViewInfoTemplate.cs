/*
 * Loads option view info into a dictionary keyed by the OptionViewItemInfoType from the type
 * column, each entry with a localized name and info and a reward list converted from the row's
 * reward objects.
 */
namespace DalneLio.Px
{
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class OptionViewInfoTemplate
    {
        public string Info;
        public string Name;
        public OptionViewItemInfoType Type;
        public List<ItemModel> Rewards;
        private const string JsonKeyInfo = "info";
        private const string JsonKeyName = "name";
        private const string JsonKeyType = "type";

        public static void InitOptionViewInfoTemplateDic(out Dictionary<OptionViewItemInfoType, OptionViewInfoTemplate> ChallengeInfoTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            ChallengeInfoTemplateDic = new Dictionary<OptionViewItemInfoType, OptionViewInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                OptionViewInfoTemplate item = new OptionViewInfoTemplate {
                    Type = configFile.GetValue<OptionViewItemInfoType>(i, "type"),
                    Name = configFile.GetLocalizedString(i, "name"),
                    Info = configFile.GetLocalizedString(i, "info")
                };
                Dictionary<string, object>[] objArray = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                // A missing reward column leaves an empty list, never null.
                item.Rewards = new List<ItemModel>();
                if (objArray != null)
                {
                    for (int j = 0; j < objArray.Length; j++)
                    {
                        item.Rewards.Add((ItemModel)objArray[j]);
                        // The list starts empty and gains one item per step, so index j is the
                        // model just added; its Amount is set to 0, so the rewards here carry
                        // items with zero amounts.
                        item.Rewards[j].Amount = 0;
                    }
                }
                // Add throws ArgumentException if two rows share a type.
                ChallengeInfoTemplateDic.Add(item.Type, item);
            }
        }
    }
}
