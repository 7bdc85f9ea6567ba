/*
 * Turns a level table into a list whose attack, defense and hit points are running totals, and
 * numbers each level within its quality band. Rows are taken in file order, so the table must be
 * sorted the way the totals and bands are meant to run.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;

    public class HollywoodLevelTemplate
    {
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyExp = "exp";
        private const string JsonKeyHp = "hp";
        private const string JsonKeyLevel = "level";
        private const string JsonKeyQuality = "quality";
        public int Atk;
        public int Def;
        public int Exp;
        public int Hp;
        public int Level;
        public int Quality;
        /// <summary>
        /// Position of the row inside its run of equal quality, counted from 1; computed here, not
        /// read from the table.
        /// </summary>
        public int QualityLevel;

        public static void InittempTemplate(out List<HollywoodLevelTemplate> HollywoodLevelTemplateList, ConfigFileManager.ConfigFile configFile)
        {
            HollywoodLevelTemplateList = new List<HollywoodLevelTemplate>();
            int qualityLevel = 0;
            int lastQuality = 0;
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodLevelTemplate item = new HollywoodLevelTemplate {
                    Level = configFile.GetValue<int>(i, "level"),
                    Quality = configFile.GetValue<int>(i, "quality"),
                    Exp = configFile.GetValue<int>(i, "exp"),
                    Atk = configFile.GetValue<int>(i, "atk"),
                    Def = configFile.GetValue<int>(i, "def"),
                    Hp = configFile.GetValue<int>(i, "hp")
                };
                // Each row adds the previous row's already summed values, so atk 10, 5, 7 becomes
                // 10, 15, 22; Exp and Level are left as read.
                if (HollywoodLevelTemplateList.Count > 0)
                {
                    HollywoodLevelTemplate template = HollywoodLevelTemplateList[HollywoodLevelTemplateList.Count - 1];
                    item.Atk += template.Atk;
                    item.Def += template.Def;
                    item.Hp += template.Hp;
                }
                // Counts up across a run and resets to 1 whenever quality changes, so a run that
                // returns to an earlier quality starts again at 1: qualities 1, 2, 1 give 1, 1, 1.
                qualityLevel++;
                // lastQuality starts at 0, so a first row of quality 0 is never treated as a change.
                // Example: qualities 1,1,2 give QualityLevel 1,2,1.
                if (lastQuality != item.Quality)
                {
                    qualityLevel = 1;
                    lastQuality = item.Quality;
                }
                item.QualityLevel = qualityLevel;
                HollywoodLevelTemplateList.Add(item);
            }
        }
    }
}
