/*
 * Loads the technology level table, groups its rows by tech id, sorts each group by level and then
 * adds running totals. Each level's TotalPoints and TotalGold are the sums of all levels up to and
 * including it, so the rows may appear in any order in the file.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>One level of a technology: its cost and the values it adds; grouped by tech id in level order.</summary>
    public class HeroTechLevelTemplate
    {
        public int Id;
        public int Level;
        public int Points;
        public int Gold;
        public double[] Values;
        /// <summary>Points and gold spent on the tech from level 1 up to this level.</summary>
        public int TotalPoints;
        public int TotalGold;

        public static void InitHeroTechLevelTemplateDic(out Dictionary<int, List<HeroTechLevelTemplate>> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, List<HeroTechLevelTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroTechLevelTemplate t = new HeroTechLevelTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Level = configFile.GetValue<int>(i, "level");
                t.Points = configFile.GetValue<int>(i, "points");
                t.Gold = configFile.GetValue<int>(i, "gold");
                t.Values = configFile.GetValue<double[]>(i, "values");
                List<HeroTechLevelTemplate> list;
                // The first row of an id creates its list; later rows join it.
                if (!dic.TryGetValue(t.Id, out list))
                {
                    list = new List<HeroTechLevelTemplate>();
                    dic.Add(t.Id, list);
                }
                list.Add(t);
            }
            foreach (List<HeroTechLevelTemplate> list in dic.Values)
            {
                // The sort must come before the sums, or the totals would follow file order
                // instead of level order.
                list.Sort((a, b) => a.Level.CompareTo(b.Level));
                int points = 0, gold = 0;
                foreach (HeroTechLevelTemplate t in list)
                {
                    points += t.Points;
                    gold += t.Gold;
                    t.TotalPoints = points;
                    // Example: levels 1, 2 and 3 costing 2, 3 and 5 points give totals of 2, 5 and
                    // 10; gold adds up the same way.
                    t.TotalGold = gold;
                }
            }
        }
    }
}
