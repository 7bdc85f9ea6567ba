/*
 * Turns every row of a gender config file into a template holding an id, a localized name and an
 * icon string. The static initializer sizes the output array from the row count and fills index i
 * from row i, so array order follows file order.
 */
using DalneLio.ConfigFileManager;
namespace DalneLio.Px
{
    public class CharacterGenderTemplate
    {
        private const string CharacterGenderId = "id";
        private const string CharacterGenderName = "name";
        private const string CharacterGenderIcon = "icon";

        public int Id;
        public string Icon;
        public string Name;

        public CharacterGenderTemplate()
        {

        }

        /// <summary>
        /// The out array is assigned before the loop, so a file with no rows yields a zero-length
        /// array rather than null.
        /// </summary>
        public static void InitCharacterGenderTemplateList(out CharacterGenderTemplate[] CharacterGenderTemplateList, ConfigFile configFile)
        {
            CharacterGenderTemplateList = new CharacterGenderTemplate[configFile.GetRowCount()];
            for (int i = 0; i < CharacterGenderTemplateList.Length; i++)
            {
                CharacterGenderTemplateList[i] = new CharacterGenderTemplate();
                CharacterGenderTemplateList[i].Id = configFile.GetValue<int>(i, CharacterGenderId);
                CharacterGenderTemplateList[i].Name = configFile.GetLocalizedString(i, CharacterGenderName);
                CharacterGenderTemplateList[i].Icon = configFile.GetValue<string>(i, CharacterGenderIcon);
            }
        }
    }
}
