using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>One tutorial event group: when it may start, its condition and its events, kept as the raw strings the event center parses.</summary>
    public class TutorialEventGroupTemplate
    {
        public int Id;
        public string Time;
        public string Condition;
        public string Events;

        public static void InitTutorialEventGroupTemplateDic(out Dictionary<int, TutorialEventGroupTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, TutorialEventGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TutorialEventGroupTemplate t = new TutorialEventGroupTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Time = configFile.GetValue<string>(i, "time");
                t.Condition = configFile.GetValue<string>(i, "condition");
                t.Events = configFile.GetValue<string>(i, "events");
                dic.Add(t.Id, t);
            }
        }
    }
}
