/*
 * Loads the hero star table into a dictionary keyed by star value; each row holds four shard
 * amounts in the C, B, A and S fields, a cost and a double factor.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
namespace DalneLio.Px
{
    public class HeroStarTemplate
    {
        private const string JsonKeyStar = "star";
        private const string JsonKeyShard = "shards";

        public int Star;
        public int CShard;
        public int BShard;
        public int AShard;
        public int SShard;
        public int Cost;
        public double Factor;

        public HeroStarTemplate()
        {

        }

        public static void InitHeroStarTemplateDic(out Dictionary<int, HeroStarTemplate> HeroStarTemplateDic, ConfigFile configFile)
        {
            HeroStarTemplateDic = new Dictionary<int, HeroStarTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroStarTemplate temp = new HeroStarTemplate();
                temp.Star = configFile.GetValue<int>(i, JsonKeyStar);
                // Only the star key uses a constant; the shard, cost and factor keys are written
                // as literals.
                temp.CShard = configFile.GetValue<int>(i, "cShards");
                temp.BShard = configFile.GetValue<int>(i, "bShards");
                temp.AShard = configFile.GetValue<int>(i, "aShards");
                temp.SShard = configFile.GetValue<int>(i, "sShards");
                temp.Cost = configFile.GetValue<int>(i, "cost");
                temp.Factor = configFile.GetValue<double>(i, "factor");
                // Star is the key, so a repeated star value makes Dictionary.Add throw and stops
                // the load.
                HeroStarTemplateDic.Add(temp.Star, temp);
            }
        }
    }
}
