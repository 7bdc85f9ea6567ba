/*
 * Loads daily task rows into DailyTaskTemplate objects keyed by Id. Each holds localized task
 * text, a progress value, experience and gold amounts each with a delta, and a raw goto string.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class DailyTaskTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyText = "text";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyExp = "exp";
        private const string JsonKeyExpDelta = "expDelta";
        private const string JsonKeyGold = "gold";
        private const string JsonKeyGoldDelta = "goldDelta";
        private const string JsonKeyGoto = "goto";

        public int Id;
        public string Text;
        public int Progress;
        public int Exp;
        public int ExpDelta;
        public int Gold;
        public int GoldDelta;
        public string Goto;

        /// <summary>
        /// The dictionary is created here, so anything the caller's variable held before is
        /// dropped. Duplicate Ids throw from Add.
        /// </summary>
        public static void InitDailyTaskTemplateDic(out Dictionary<int, DailyTaskTemplate> DailyTaskTemplateDic, ConfigFile configFile)
        {
            DailyTaskTemplateDic = new Dictionary<int, DailyTaskTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                DailyTaskTemplate template = new DailyTaskTemplate();

                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Only Text is localized; Goto is kept as the raw column string.
                template.Text = configFile.GetLocalizedString(i, JsonKeyText);
                template.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                // Exp with ExpDelta and Gold with GoldDelta are stored as read; nothing here
                // combines a base value with its delta.
                template.Exp = configFile.GetValue<int>(i, JsonKeyExp);
                template.ExpDelta = configFile.GetValue<int>(i, JsonKeyExpDelta);
                template.Gold = configFile.GetValue<int>(i, JsonKeyGold);
                template.GoldDelta = configFile.GetValue<int>(i, JsonKeyGoldDelta);
                template.Goto = configFile.GetValue<string>(i, JsonKeyGoto);

                DailyTaskTemplateDic.Add(template.Id, template);
            }
        }
    }
}
