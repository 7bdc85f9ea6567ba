using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The hero effect table: an effect name to the prefab it plays.</summary>
    public static class HeroFxTemplate
    {
        public static void InitHeroFxTemplateDic(out Dictionary<string, string> dic, ConfigFile configFile)
        {
            dic = new Dictionary<string, string>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
                dic[configFile.GetValue<string>(i, "name")] = configFile.GetValue<string>(i, "fx");
        }
    }
}
