/*
 * Loads one entry per quality row into a list in file order, each with a localized name, a color
 * string and a reward list built from the row's reward objects.
 */
namespace DalneLio.Px
{
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class HollywoodQualityTemplate
    {
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyName = "name";
        private const string JsonKeyReward = "reward";
        public string Color;
        public string Name;
        public int Quality;
        public List<ItemModel> Reward;

        public static void InitHollywoodQualityTemplateDic(out List<HollywoodQualityTemplate> HollywoodQualityTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            HollywoodQualityTemplateDic = new List<HollywoodQualityTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodQualityTemplate item = new HollywoodQualityTemplate {
                    Quality = configFile.GetValue<int>(i, "quality"),
                    Name = configFile.GetLocalizedString(i, "name")
                };
                // Each reward is a key/value object converted to ItemModel through its explicit
                // conversion; a missing reward column yields an empty list rather than null, so
                // Reward can be iterated without a null check.
                Dictionary<string, object>[] objArray = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                item.Reward = new List<ItemModel>();
                if (objArray != null)
                {
                    for (int j = 0; j < objArray.Length; j++)
                    {
                        item.Reward.Add((ItemModel)objArray[j]);
                    }
                }
                item.Color = configFile.GetValue<string>(i, "color");
                // Entries are appended in row order with no check on repeated qualities.
                HollywoodQualityTemplateDic.Add(item);
            }
        }
    }
}
