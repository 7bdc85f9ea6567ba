/*
 * Maps each hero id to the count read from the same row of one config table, building a new
 * dictionary on each call.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;

    public class KarmaUndeterminedTemplate
    {
        public int Count;
        private const string JsonKeyCount = "count";
        private const string JsonKeyHeroId = "heroId";
        public int HeroId;

        public static void InitKarmaUndeterminedTemplateDic(out Dictionary<int, KarmaUndeterminedTemplate> KarmaUndeterminedTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            KarmaUndeterminedTemplateDic = new Dictionary<int, KarmaUndeterminedTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                KarmaUndeterminedTemplate item = new KarmaUndeterminedTemplate {
                    HeroId = configFile.GetValue<int>(i, "heroId"),
                    Count = configFile.GetValue<int>(i, "count")
                };
                // Keyed by hero id, so each hero may have only one row; a second row for the same
                // id makes Add throw ArgumentException.
                KarmaUndeterminedTemplateDic.Add(item.HeroId, item);
            }
        }
    }
}
