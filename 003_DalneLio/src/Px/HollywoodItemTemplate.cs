/*
 * Loads item definitions from one config table into a dictionary keyed by item id, taking name and
 * info through the localized lookup and exp, quality and icon as plain values.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class HollywoodItemTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyExp = "exp";
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyInfo = "info";
        public int Exp;
        public string Icon;
        public string Info;
        public string Name;
        public int Quality;
        public int Id;

        /// <summary>
        /// Starts from a new dictionary on each call, so an earlier result is never merged in, and
        /// visits rows in order; an empty table yields an empty dictionary.
        /// </summary>
        public static void InitHollywoodItemTemplateDic(out Dictionary<int, HollywoodItemTemplate> HollywoodItemTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            HollywoodItemTemplateDic = new Dictionary<int, HollywoodItemTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodItemTemplate item = new HollywoodItemTemplate {
                    Id = configFile.GetValue<int>(i, "id"),
                    Name = configFile.GetLocalizedString(i, "name"),
                    Exp = configFile.GetValue<int>(i, "exp"),
                    Quality = configFile.GetValue<int>(i, "quality"),
                    Icon = configFile.GetValue<string>(i, "icon"),
                    Info = configFile.GetLocalizedString(i, "info")
                };
                // Add throws ArgumentException on a repeated id, which stops loading at that row.
                HollywoodItemTemplateDic.Add(item.Id, item);
            }
        }
    }
}
