/*
 * Loads the hero level table into a dictionary keyed by its level column, with the exp and base
 * stats of each level.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero level: the exp to reach it and the base stats it gives, keyed by level (1..n).</summary>
    public class HeroLevelTemplate
    {
        public int Level;
        public int Exp;
        public double Atk;
        public double Def;
        public double Hp;

        public static void InitHeroLevelTemplateDic(out Dictionary<int, HeroLevelTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, HeroLevelTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroLevelTemplate t = new HeroLevelTemplate();
                // The level column is the key, so lookups use the level itself, not the row
                // position.
                t.Level = configFile.GetValue<int>(i, "level");
                t.Exp = configFile.GetValue<int>(i, "exp");
                t.Atk = configFile.GetValue<double>(i, "atk");
                t.Def = configFile.GetValue<double>(i, "def");
                t.Hp = configFile.GetValue<double>(i, "hp");
                // A repeated level makes Add throw while the table loads.
                dic.Add(t.Level, t);
            }
        }
    }
}
