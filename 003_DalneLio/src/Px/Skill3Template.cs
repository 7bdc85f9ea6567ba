/*
 * Reads the third-skill config table into a lookup by skill id. Each row gives a localized name
 * and info, a plain icon name, an integer value, two percents, a growth amount for each of those
 * three and a round count.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero's third skill: a value and two percents, each with its growth per level, lasting some rounds.</summary>
    public class Skill3Template
    {
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        public int Value;
        public int Valuedelta;
        public double Percent;
        public double Percentdelta;
        public double Percent2;
        public double Percent2delta;
        public int Round;

        /// <summary>
        /// Value and Valuedelta are ints, while both percents and their deltas are doubles; a
        /// repeated id makes Dictionary.Add throw part-way through the table.
        /// </summary>
        public static void InitSkill3TemplateDic(out Dictionary<int, Skill3Template> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, Skill3Template>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                Skill3Template t = new Skill3Template();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.Icon = configFile.GetValue<string>(i, "icon");
                t.Value = configFile.GetValue<int>(i, "value");
                t.Valuedelta = configFile.GetValue<int>(i, "valuedelta");
                t.Percent = configFile.GetValue<double>(i, "percent");
                t.Percentdelta = configFile.GetValue<double>(i, "percentdelta");
                t.Percent2 = configFile.GetValue<double>(i, "percent2");
                t.Percent2delta = configFile.GetValue<double>(i, "percent2delta");
                t.Round = configFile.GetValue<int>(i, "round");
                dic.Add(t.Id, t);
            }
        }
    }
}
