/*
 * Builds a dictionary of guild function texts from a config file, with one entry per row keyed by
 * its id column cast to GuildFunctionId.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The name and text of a guild function.</summary>
    public class GuildFunctionInfoTemplate
    {
        public GuildFunctionId Id;
        public string Name;
        public string Info;

        public static void InitGuildFunctionInfoTemplateDic(out Dictionary<GuildFunctionId, GuildFunctionInfoTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<GuildFunctionId, GuildFunctionInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildFunctionInfoTemplate t = new GuildFunctionInfoTemplate();
                // An id with no named GuildFunctionId member is still stored under its numeric
                // value.
                t.Id = (GuildFunctionId)configFile.GetValue<int>(i, "id");
                // Name and info are looked up as localized strings rather than read raw.
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                // Dictionary.Add throws on a repeated id, so duplicate rows stop loading at that
                // point.
                dic.Add(t.Id, t);
            }
        }
    }
}
