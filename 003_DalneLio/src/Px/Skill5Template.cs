/*
 * Reads the fifth-skill config table into a lookup by skill id, copying each row's localized name
 * and info, its plain icon name, the hurtreduce value and its growth hurtreduceDelta.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero's fifth skill: lowers the hurt taken, growing per level.</summary>
    public class Skill5Template
    {
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public double Hurtreduce;
        public double HurtreduceDelta;

        /// <summary>
        /// Rows are keyed by their id column only; a repeated id makes Dictionary.Add throw
        /// part-way through the table.
        /// </summary>
        public static void InitSkill5TemplateDic(out Dictionary<int, Skill5Template> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, Skill5Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill5Template t = new Skill5Template();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.Icon = configFile.GetValue<string>(i, "icon");
                t.Hurtreduce = configFile.GetValue<double>(i, "hurtreduce");
                t.HurtreduceDelta = configFile.GetValue<double>(i, "hurtreduceDelta");
                dic.Add(t.Id, t);
            }
        }
    }
}
