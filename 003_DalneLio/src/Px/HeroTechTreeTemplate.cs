/*
 * Loads hero tech trees from one config table into a dictionary keyed by tree id, each tree
 * holding its localized name and the int array from the techs column.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class HeroTechTreeTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyTechs = "techs";
        public int Id;
        public string Name;
        public int[] Techs;

        public static void InitHeroTechTreeTemplateDic(out Dictionary<int, HeroTechTreeTemplate> HeroTechTreeTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            HeroTechTreeTemplateDic = new Dictionary<int, HeroTechTreeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroTechTreeTemplate item = new HeroTechTreeTemplate {
                    Id = configFile.GetValue<int>(i, "id"),
                    Techs = configFile.GetValue<int[]>(i, "techs"),
                    Name = configFile.GetLocalizedString(i, "name")
                };
                // Add throws ArgumentException on a repeated id, so each tree id may appear only
                // once in the table.
                HeroTechTreeTemplateDic.Add(item.Id, item);
            }
        }
    }
}
