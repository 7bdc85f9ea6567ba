/*
 * Reads the fourth-skill config table into a lookup by skill id, copying each row's localized name
 * and info, its plain icon name, the hurtAdd value and its growth hurtAddDelta.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero's fourth skill: raises the hurt done, growing per level.</summary>
    public class Skill4Template
    {
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double HurtAdd;
        public double HurtAddDelta;

        /// <summary>
        /// Rows are keyed by their id column only; a repeated id makes Dictionary.Add throw
        /// part-way through the table.
        /// </summary>
        public static void InitSkill4TemplateDic(out Dictionary<int, Skill4Template> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, Skill4Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill4Template t = new Skill4Template();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.Icon = configFile.GetValue<string>(i, "icon");
                t.HurtAdd = configFile.GetValue<double>(i, "hurtAdd");
                t.HurtAddDelta = configFile.GetValue<double>(i, "hurtAddDelta");
                dic.Add(t.Id, t);
            }
        }
    }
}
