/*
 * Builds a dictionary of field work entries from a config file, with one entry per row keyed by
 * its id column.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A guild field work: how long it lasts and what it gives.</summary>
    public class GuildFieldWorkTemplate
    {
        public int Id;
        public int Time;
        public int Reward;

        /// <summary>
        /// The out dictionary is always assigned a new instance, so a file with zero rows yields an
        /// empty dictionary.
        /// </summary>
        public static void InitGuildFieldWorkTemplateDic(out Dictionary<int, GuildFieldWorkTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, GuildFieldWorkTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildFieldWorkTemplate t = new GuildFieldWorkTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Time = configFile.GetValue<int>(i, "time");
                t.Reward = configFile.GetValue<int>(i, "reward");
                // Dictionary.Add throws on a repeated id, so a duplicate row stops loading at that
                // point.
                dic.Add(t.Id, t);
            }
        }
    }
}
