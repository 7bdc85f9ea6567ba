/*
 * Loads the guild research table into a dictionary keyed by research type, with the name and info
 * text read through localization.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A guild research: its name, text and the guild level it needs.</summary>
    public class GuildResearchConfigTemplate
    {
        public GuildResearchTypes Type;
        public string Name;
        public string Info;
        public int ReqiredLevel;

        public static void InitGuildResearchConfigTemplateDic(out Dictionary<GuildResearchTypes, GuildResearchConfigTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<GuildResearchTypes, GuildResearchConfigTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildResearchConfigTemplate t = new GuildResearchConfigTemplate();
                // The stored int is cast straight to the enum; any number is accepted, even one
                // with no named value.
                t.Type = (GuildResearchTypes)configFile.GetValue<int>(i, "type");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.ReqiredLevel = configFile.GetValue<int>(i, "requiredLevel");
                // Dictionary.Add throws on a second row with the same type, so each type may
                // appear only once in the table.
                dic.Add(t.Type, t);
            }
        }
    }
}
