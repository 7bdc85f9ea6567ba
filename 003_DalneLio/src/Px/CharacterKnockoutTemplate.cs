/*
 * Turns each config row into a CharacterKnockoutTemplate indexed by Id. Name and Info are read as
 * localized strings and Icon as a raw string. The three percent/delta pairs are read as doubles,
 * and Value, Valuedelta and Round as ints.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class CharacterKnockoutTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyPercent1 = "percent1";
        private const string JsonKeyPercent1delta = "percent1delta";
        private const string JsonKeyPercent2 = "percent2";
        private const string JsonKeyPercent2delta = "percent2delta";
        private const string JsonKeyValue = "value";
        private const string JsonKeyValuedelta = "valuedelta";
        private const string JsonKeyRound = "round";

        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double Percent1;
        public double Percent1delta;
        public double Percent2;
        public double Percent2delta;
        /// <summary>
        /// Percent3 and Percent3delta have no key constants; the loader reads them with literal
        /// column names.
        /// </summary>
        public double Percent3;
        public double Percent3delta;
        public int Value;
        public int Valuedelta;
        public int Round;

        /// <summary>
        /// Replaces the out dictionary with a new one. A repeated Id makes Dictionary.Add throw and
        /// stops the load partway, leaving only the earlier rows.
        /// </summary>
        public static void InitCharacterKnockoutTemplateDic(out Dictionary<int, CharacterKnockoutTemplate> CharacterKnockoutTemplateDic,
            ConfigFile configFile)
        {
            CharacterKnockoutTemplateDic = new Dictionary<int, CharacterKnockoutTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                CharacterKnockoutTemplate template = new CharacterKnockoutTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Name and Info go through GetLocalizedString, while Icon is read raw with
                // GetValue<string>.
                template.Name = configFile.GetLocalizedString(i, JsonKeyName);
                template.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                template.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                template.Percent1 = configFile.GetValue<double>(i, JsonKeyPercent1);
                template.Percent1delta = configFile.GetValue<double>(i, JsonKeyPercent1delta);
                template.Percent2 = configFile.GetValue<double>(i, JsonKeyPercent2);
                template.Percent2delta = configFile.GetValue<double>(i, JsonKeyPercent2delta);
                template.Percent3 = configFile.GetValue<double>(i, "percent3");
                template.Percent3delta = configFile.GetValue<double>(i, "percent3delta");
                template.Value = configFile.GetValue<int>(i, JsonKeyValue);
                template.Valuedelta = configFile.GetValue<int>(i, JsonKeyValuedelta);
                template.Round = configFile.GetValue<int>(i, JsonKeyRound);

                CharacterKnockoutTemplateDic.Add(template.Id, template);
            }
        }
    }

}
