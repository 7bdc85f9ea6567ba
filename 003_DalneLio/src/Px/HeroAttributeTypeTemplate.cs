/*
 * Loads the hero attribute type table into an array of templates, each with an id, a localized
 * display name and an icon string. Index i always holds row i, so finding an entry by id means
 * scanning the array.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroAttributeTypeTemplate
    {
        private const string HeroAttributeKeyId = "id";
        private const string HeroAttributeKeyName = "name";
        private const string HeroAttributeKeyIcon = "icon";

        public int Id;
        public string Name;
        public string Icon;

        public HeroAttributeTypeTemplate()
        {

        }

        /// <summary>
        /// The array length is fixed from the row count before any row is read; an empty file
        /// produces a zero-length array, and Name uses the localized getter while Icon is read as
        /// plain text.
        /// </summary>
        public static void InitHeroAttributeTypeTemplateList(out HeroAttributeTypeTemplate[] heroAttributeTypeTemplateList, ConfigFile configFile)
        {
            heroAttributeTypeTemplateList = new HeroAttributeTypeTemplate[configFile.GetRowCount()];
            for (int i = 0; i < heroAttributeTypeTemplateList.Length; i++)
            {
                heroAttributeTypeTemplateList[i] = new HeroAttributeTypeTemplate();
                heroAttributeTypeTemplateList[i].Id = configFile.GetValue<int>(i, HeroAttributeKeyId);
                heroAttributeTypeTemplateList[i].Name = configFile.GetLocalizedString(i, HeroAttributeKeyName);
                heroAttributeTypeTemplateList[i].Icon = configFile.GetValue<string>(i, HeroAttributeKeyIcon);
            }
        }
    }
}
