/*
 * Collects notification entries from any number of config tables into one dictionary, each holding
 * a localized name, title and content plus an hour and minute. Files are read in argument order,
 * and a log line is written through Unity's Debug.Log as each one begins.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using UnityEngine;

    public class NotifyTemplate
    {
        private const string JsonKeyHourOfDay = "hourOfDay";
        private const string JsonKeyMinute = "minute";
        private const string JsonKeyText = "content";
        private const string JsonKeyTitle = "title";
        private const string JsonKeyTypeName = "name";
        public string Content;
        public int HourOfDay;
        public string Name;
        public int Minute;
        public string Title;

        /// <summary>
        /// Keys count on from 0 across all files in order, so rows of later files follow those
        /// of earlier ones.
        /// </summary>
        public static void InitNotifyTemplateDic(out Dictionary<int, NotifyTemplate> notifyTemplates, params ConfigFileManager.ConfigFile[] configFiles)
        {
            notifyTemplates = new Dictionary<int, NotifyTemplate>();
            for (int i = 0; i < configFiles.Length; i++)
            {
                ConfigFileManager.ConfigFile file = configFiles[i];
                // Logged before the file's rows are read, with the file's position in the argument
                // list.
                Debug.Log(new object[] { i + "号已经初始化完毕" });
                for (int j = 0; j < file.GetRowCount(); j++)
                {
                    NotifyTemplate template = new NotifyTemplate {
                        Name = file.GetLocalizedString(j, "name"),
                        Title = file.GetLocalizedString(j, "title"),
                        Content = file.GetLocalizedString(j, "content"),
                        HourOfDay = file.GetValue<int>(j, "hourOfDay"),
                        Minute = file.GetValue<int>(j, "minute")
                    };
                    // The key is the dictionary's current count, so keys never repeat and Add
                    // cannot fail here; an empty argument list gives an empty dictionary.
                    notifyTemplates.Add(notifyTemplates.Count, template);
                }
            }
        }
    }
}
