/*
 * Loads the screen help texts into a dictionary keyed by HelpInfoId, with each text read through
 * localization.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The help text of a screen.</summary>
    public class HelpInfoTemplate
    {
        public HelpInfoId Id;
        public string Help;

        public static void InitHeplInfoTemplateDic(out Dictionary<HelpInfoId, HelpInfoTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<HelpInfoId, HelpInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HelpInfoTemplate t = new HelpInfoTemplate();
                // The stored int is cast to HelpInfoId as it is.
                t.Id = (HelpInfoId)configFile.GetValue<int>(i, "id");
                t.Help = configFile.GetLocalizedString(i, "help");
                // Add throws on a repeated id, so each screen may have only one row.
                dic.Add(t.Id, t);
            }
        }
    }
}
