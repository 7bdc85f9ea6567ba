/*
 * Loads event group rows into GeneralEventGroupTemplate objects keyed by Id.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GeneralEventGroupTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyTime = "time";
        private const string JsonKeyCondition = "condition";
        private const string JsonKeyEvents = "events";

        public int Id;
        public string Time;
        public string Condition;
        public string Events;

        /// <summary>
        /// Creates a new dictionary on every call; rows sharing an Id make Add throw.
        /// </summary>
        public static void InitGeneralEventGroupTemplateDic(out Dictionary<int, GeneralEventGroupTemplate> generalEventGroupTemplateDic,
            ConfigFile configFile)
        {
            generalEventGroupTemplateDic = new Dictionary<int, GeneralEventGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GeneralEventGroupTemplate template = new GeneralEventGroupTemplate();
                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Time, Condition and Events stay as raw strings. Nothing here parses them, so
                // their format is left to whatever code reads the templates.
                template.Time = configFile.GetValue<string>(i, JsonKeyTime);
                template.Condition = configFile.GetValue<string>(i, JsonKeyCondition);
                template.Events = configFile.GetValue<string>(i, JsonKeyEvents);

                generalEventGroupTemplateDic.Add(template.Id, template);
            }
        }
    }
}
