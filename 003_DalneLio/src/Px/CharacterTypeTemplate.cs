/*
 * Converts each row of a character type config file into a template with an id, a localized name
 * and an icon string. The static initializer creates one array slot per row and fills slot i from
 * row i.
 */
using DalneLio.ConfigFileManager;
namespace DalneLio.Px
{
    public class CharacterTypeTemplate
    {
        private const string CharacterTypeKeyId = "id";
        private const string CharacterTypeKeyName = "name";
        private const string CharacterTypeKeyIcon = "icon";

        public int Id;
        public string Name;
        public string Icon;

        public CharacterTypeTemplate()
        {

        }

        /// <summary>
        /// The out array exists before the loop runs, so an empty file gives an empty array, not
        /// null; Name goes through the localized getter while Icon is read raw.
        /// </summary>
        public static void InitCharacterTypeTemplateList(out CharacterTypeTemplate[] CharacterTypeTemplateList, ConfigFile configFile)
        {
            CharacterTypeTemplateList = new CharacterTypeTemplate[configFile.GetRowCount()];
            for (int i = 0; i < CharacterTypeTemplateList.Length; i++)
            {
                CharacterTypeTemplateList[i] = new CharacterTypeTemplate();
                CharacterTypeTemplateList[i].Id = configFile.GetValue<int>(i, CharacterTypeKeyId);
                CharacterTypeTemplateList[i].Name = configFile.GetLocalizedString(i, CharacterTypeKeyName);
                CharacterTypeTemplateList[i].Icon = configFile.GetValue<string>(i, CharacterTypeKeyIcon);
            }
        }
    }
}
