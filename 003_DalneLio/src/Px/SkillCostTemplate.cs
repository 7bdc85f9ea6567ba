using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The gold to raise a skill to a level, one cost per skill slot; keyed by level (1..n).</summary>
    public class SkillCostTemplate
    {
        public int Level;
        public int[] SkillCosts;

        public static void InitSkillCostTemplateDic(out Dictionary<int, SkillCostTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, SkillCostTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                SkillCostTemplate t = new SkillCostTemplate();
                t.Level = configFile.GetValue<int>(i, "level");
                t.SkillCosts = configFile.GetValue<int[]>(i, "costs");
                dic.Add(t.Level, t);
            }
        }
    }
}
