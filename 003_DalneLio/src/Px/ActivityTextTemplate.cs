/*
 * Maps activity text ids to localized strings from a config file, producing a new dictionary keyed
 * by id.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ActivityTextTemplate
    {

        private const string JsonKeyId = "id";
        private const string JsonKeyResource = "resource";

        public int Id;
        public string Resource;

        public static void InitActivityTextTemplateDic(out Dictionary<int, ActivityTextTemplate> ActivityTextTemplateDic, ConfigFile configFile)
        {
            ActivityTextTemplateDic = new Dictionary<int, ActivityTextTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityTextTemplate temp = new ActivityTextTemplate();
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                // The resource column is read through GetLocalizedString here, whereas
                // ActivityPictureTemplate reads the same column name as a plain string.
                temp.Resource = configFile.GetLocalizedString(i, JsonKeyResource);
                // Duplicate ids make Dictionary.Add throw.
                ActivityTextTemplateDic.Add(temp.Id, temp);
            }
        }
    }
}
