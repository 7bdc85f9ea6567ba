using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The stats a hero's quality adds, keyed by quality.</summary>
    public class HeroAttributeTemplate
    {
        public int Quality;
        public double Atk;
        public double Def;
        public double Hp;
        public double Spd;

        public static void InitHeroAttributeTemplateDic(out Dictionary<int, HeroAttributeTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, HeroAttributeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroAttributeTemplate t = new HeroAttributeTemplate();
                t.Quality = configFile.GetValue<int>(i, "quality");
                t.Atk = configFile.GetValue<double>(i, "atk");
                t.Def = configFile.GetValue<double>(i, "def");
                t.Hp = configFile.GetValue<double>(i, "hp");
                t.Spd = configFile.GetValue<double>(i, "spd");
                dic.Add(t.Quality, t);
            }
        }
    }
}
