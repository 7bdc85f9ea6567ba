/*
 * Builds the lookup of ranking-list column titles from a config table, one entry per row, keyed by
 * the row's list type and holding two localized titles.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The column titles of a ranking list.</summary>
    public class RankingInfoTemplate
    {
        public RankingLists Type;
        public string Info1;
        public string Info2;

        /// <summary>
        /// The type column is cast to RankingLists without a range check, and a second row with the
        /// same type makes Dictionary.Add throw, so each type must appear once.
        /// </summary>
        public static void InitRankingInfoTemplateDic(out Dictionary<RankingLists, RankingInfoTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<RankingLists, RankingInfoTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                RankingInfoTemplate t = new RankingInfoTemplate();
                t.Type = (RankingLists)configFile.GetValue<int>(i, "type");
                t.Info1 = configFile.GetLocalizedString(i, "info1");
                t.Info2 = configFile.GetLocalizedString(i, "info2");
                dic.Add(t.Type, t);
            }
        }
    }
}
