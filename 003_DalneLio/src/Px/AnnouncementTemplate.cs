/*
 * Flattens rows from any number of config files into one dictionary of AnnouncementTemplate
 * entries, with every field read as a raw string. Files are read in the order passed and rows in
 * file order, which fixes each entry's key.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class AnnouncementTemplate
    {
        private const string JsonKeyTypeName = "typeName";
        private const string JsonKeyTitle = "title";
        private const string JsonKeyText = "text";
        private const string JsonKeyTime = "time";
        private const string JsonKeyImage = "image";

        public string TypeName;
        public string Title;
        public string Text;
        public string Time;
        public string Image;

        /// <summary>
        /// The out dictionary is always new, and passing no files gives an empty one. For two files
        /// with 3 and 2 rows, the keys are 0, 1, 2 for the first file and 3, 4 for the second.
        /// </summary>
        public static void InitAnnouncementTemplateDic(out Dictionary<int, AnnouncementTemplate> announcementTemplates,
            params ConfigFile[] configFiles)
        {
            announcementTemplates = new Dictionary<int, AnnouncementTemplate>();

            for (int i = 0; i < configFiles.Length; i++)
            {
                var config = configFiles[i];
                // Logs once per file with its position in configFiles, before any of that file's
                // rows are read.
                Debug.Log(i + "号已经初始化完毕");
                for (int j = 0; j < config.GetRowCount(); ++j)
                {
                    AnnouncementTemplate template = new AnnouncementTemplate();
                    template.TypeName = config.GetValue<string>(j, JsonKeyTypeName);
                    template.Title = config.GetValue<string>(j, JsonKeyTitle);
                    template.Text = config.GetValue<string>(j, JsonKeyText);
                    template.Time = config.GetValue<string>(j, JsonKeyTime);
                    template.Image = config.GetValue<string>(j, JsonKeyImage);

                    // Keys run on across the files, 0..Count-1, as AnnouncementView looks them up.
                    announcementTemplates.Add(announcementTemplates.Count, template);
                }
            }
        }
    }
}
