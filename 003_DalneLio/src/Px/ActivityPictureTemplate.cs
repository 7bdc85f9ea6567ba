/*
 * Maps picture ids to resource strings read from a config file, giving a fresh dictionary keyed by
 * id.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ActivityPictureTemplate
    {

        private const string JsonKeyId = "id";
        private const string JsonKeyResource = "resource";

        public int Id;
        public string Resource;

        /// <summary>
        /// Any dictionary the caller held in this variable is replaced by the new one.
        /// </summary>
        public static void InitActivityPictureTemplateDic(out Dictionary<int, ActivityPictureTemplate> ActivityPictureTemplateDic, ConfigFile configFile)
        {
            ActivityPictureTemplateDic = new Dictionary<int, ActivityPictureTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityPictureTemplate temp = new ActivityPictureTemplate();
                temp.Id = configFile.GetValue<int>(i, JsonKeyId);
                temp.Resource = configFile.GetValue<string>(i, JsonKeyResource);
                // Dictionary.Add throws ArgumentException when two rows share an id, so ids must
                // be unique within the file.
                ActivityPictureTemplateDic.Add(temp.Id, temp);
            }
        }
    }
}
