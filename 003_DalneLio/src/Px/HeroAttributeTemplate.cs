/*
 * Loads the hero quality table into a dictionary keyed by quality. Each row holds the four stat
 * bonuses, an array of required levels, a cost, and four material ids with four amounts read from
 * their own columns.
 */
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
        /// <summary>The hero level needed to reach this quality, by rarity.</summary>
        public int[] ReqLevel;
        public int Cost;
        public int Material0;
        public int Material1;
        public int Material2;
        public int Material3;
        public int Amount0;
        public int Amount1;
        public int Amount2;
        public int Amount3;

        public static void InitHeroAttributeTemplateDic(out Dictionary<int, HeroAttributeTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, HeroAttributeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroAttributeTemplate t = new HeroAttributeTemplate();
                // The quality column is also the dictionary key.
                t.Quality = configFile.GetValue<int>(i, "quality");
                // The stats are read as double, so fractional values in the table are kept.
                t.Atk = configFile.GetValue<double>(i, "atk");
                t.Def = configFile.GetValue<double>(i, "def");
                t.Hp = configFile.GetValue<double>(i, "hp");
                t.Spd = configFile.GetValue<double>(i, "spd");
                t.ReqLevel = configFile.GetValue<int[]>(i, "reqLevel");
                t.Cost = configFile.GetValue<int>(i, "cost");
                // Each material and amount comes from a separate numbered column; the numbers
                // match across the two groups.
                t.Material0 = configFile.GetValue<int>(i, "material0");
                t.Material1 = configFile.GetValue<int>(i, "material1");
                t.Material2 = configFile.GetValue<int>(i, "material2");
                t.Material3 = configFile.GetValue<int>(i, "material3");
                t.Amount0 = configFile.GetValue<int>(i, "amount0");
                t.Amount1 = configFile.GetValue<int>(i, "amount1");
                t.Amount2 = configFile.GetValue<int>(i, "amount2");
                t.Amount3 = configFile.GetValue<int>(i, "amount3");
                // A second row with the same quality makes Add throw while loading.
                dic.Add(t.Quality, t);
            }
        }
    }
}
