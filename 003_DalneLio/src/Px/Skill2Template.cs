/*
 * Reads the second-skill config table into a lookup by skill id; name and info are localized,
 * while the icon name is read as a plain string.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero's second skill: raises one property by a percent that grows per level.</summary>
    public class Skill2Template
    {
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double Percent;
        public double Delta;
        public int Type;

        /// <summary>
        /// Percent and Delta are read as doubles and Type as a raw int, not an enum; a repeated id
        /// makes Dictionary.Add throw and stops the load part-way through the table.
        /// </summary>
        public static void InitSkill2TemplateDic(out Dictionary<int, Skill2Template> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, Skill2Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill2Template t = new Skill2Template();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.Icon = configFile.GetValue<string>(i, "icon");
                t.Percent = configFile.GetValue<double>(i, "percent");
                t.Delta = configFile.GetValue<double>(i, "delta");
                t.Type = configFile.GetValue<int>(i, "type");
                dic.Add(t.Id, t);
            }
        }
    }
}
