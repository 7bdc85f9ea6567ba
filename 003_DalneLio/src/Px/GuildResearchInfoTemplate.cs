/*
 * Loads the guild play research help texts into a dictionary keyed by play research type.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The help text of a guild play research ("how to play|how to upgrade").</summary>
    public class GuildResearchInfoTemplate
    {
        public GuildPlayResearchType Type;
        public string Help;

        public static void InitGuildResearchInfoTemplateDic(out Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildResearchInfoTemplate t = new GuildResearchInfoTemplate();
                // The stored int is cast to the enum as it is.
                t.Type = (GuildPlayResearchType)configFile.GetValue<int>(i, "type");
                t.Help = configFile.GetLocalizedString(i, "help");
                // Add throws if two rows share a type, so the table must list each type once.
                dic.Add(t.Type, t);
            }
        }
    }
}
