/*
 * Loads each hero's starting critical and hurt rates into a dictionary keyed by id.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A hero's starting advanced stats (critical and hurt rates), keyed by id.</summary>
    public class HeroInitalTemplate
    {
        public int Id;
        public double CriRate;
        public double CriHurt;
        public double CriHurtReduce;
        /// <summary>
        /// Kept as a float while its neighbours are doubles; the loader narrows the stored double
        /// when it reads it.
        /// </summary>
        public float CtiRateReduce;
        public double HurtAdd;
        public double HurtReduce;

        public static void InitHeroInitalTemplateDic(out Dictionary<int, HeroInitalTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, HeroInitalTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroInitalTemplate t = new HeroInitalTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.CriRate = configFile.GetValue<double>(i, "criRate");
                t.CriHurt = configFile.GetValue<double>(i, "criHurt");
                t.CriHurtReduce = configFile.GetValue<double>(i, "criHurtReduce");
                // The column is read as double and then cast, so any precision beyond float is
                // dropped.
                t.CtiRateReduce = (float)configFile.GetValue<double>(i, "criRateReduce");
                t.HurtAdd = configFile.GetValue<double>(i, "hurtAdd");
                t.HurtReduce = configFile.GetValue<double>(i, "hurtReduce");
                // Add throws if two rows share an id.
                dic.Add(t.Id, t);
            }
        }
    }
}
