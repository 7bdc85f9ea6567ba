using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>One level of a guild research: the exp to the next level and the values it gives; listed by level per research.</summary>
    public class GuildResearchTemplate
    {
        public int Level;
        public int NextLevelExp;
        public List<int> Values;

        /// <summary>Adds the levels of one research table (one file per research) under type.</summary>
        public static void InitGuildResearchTemplate(ref Dictionary<GuildResearchTypes, List<GuildResearchTemplate>> dic, ConfigFile configFile, GuildResearchTypes type)
        {
            List<GuildResearchTemplate> list = new List<GuildResearchTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildResearchTemplate t = new GuildResearchTemplate();
                t.Level = configFile.GetValue<int>(i, "level");
                t.NextLevelExp = configFile.GetValue<int>(i, "exp");
                int[] values = configFile.GetValue<int[]>(i, "values");
                t.Values = values != null ? new List<int>(values) : new List<int>();
                list.Add(t);
            }
            list.Sort((a, b) => a.Level.CompareTo(b.Level));
            dic[type] = list;
        }
    }
}
