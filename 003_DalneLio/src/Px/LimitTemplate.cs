/*
 * Merges two limit tables, one of VIP rows and one of level rows, into a two-level map from Limits
 * type to id to LimitTemplate. The VIP table is read first and creates entries; the level table
 * then fills LevelLimits on matching entries or adds new ones, so a (type, id) pair found in both
 * tables ends up in one object. Both tables store limits as flat int arrays that LimitConvert
 * splits into pairs.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class LimitTemplate
    {
        public int id;
        /// <summary>
        /// Starts as an empty list, so an entry found in only one table keeps an empty list for the
        /// other source.
        /// </summary>
        public List<LimitData> LevelLimits = new List<LimitData>();
        public Limits Type;
        public List<LimitData> VipLimits = new List<LimitData>();

        public static void InitLimitVipTemplateDics(out Dictionary<Limits, Dictionary<int, LimitTemplate>> limitTemplateDics, ConfigFileManager.ConfigFile vipConfigFile, ConfigFileManager.ConfigFile levelConfig)
        {
            limitTemplateDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            int rowCount = vipConfigFile.GetRowCount();
            for (int i = 0; i < rowCount; i++)
            {
                LimitTemplate tt = new LimitTemplate {
                    Type = vipConfigFile.GetValue<Limits>(i, "type"),
                    id = vipConfigFile.GetValue<int>(i, "id"),
                    VipLimits = LimitConvert(vipConfigFile.GetValue<int[]>(i, "limits"), LimitSource.Vip)
                };
                limitTemplateDics.AddIfNotExists<Limits, Dictionary<int, LimitTemplate>>(tt.Type, new Dictionary<int, LimitTemplate>());
                limitTemplateDics[tt.Type].AddIfNotExists<int, LimitTemplate>(tt.id, tt);
            }
            int levelRowCount = levelConfig.GetRowCount();
            for (int j = 0; j < levelRowCount; j++)
            {
                Limits key = levelConfig.GetValue<Limits>(j, "type");
                int id = levelConfig.GetValue<int>(j, "id");
                // On a match, this replaces the empty LevelLimits list left by the VIP pass;
                // otherwise a new entry holding only level limits is created.
                if (limitTemplateDics.ContainsKey(key) && limitTemplateDics[key].ContainsKey(id))
                {
                    limitTemplateDics[key][id].LevelLimits = LimitConvert(levelConfig.GetValue<int[]>(j, "limits"), LimitSource.Level);
                }
                else
                {
                    LimitTemplate template2 = new LimitTemplate {
                        Type = key,
                        id = id,
                        LevelLimits = LimitConvert(levelConfig.GetValue<int[]>(j, "limits"), LimitSource.Level)
                    };
                    limitTemplateDics.AddIfNotExists<Limits, Dictionary<int, LimitTemplate>>(template2.Type, new Dictionary<int, LimitTemplate>());
                    limitTemplateDics[template2.Type].AddIfNotExists<int, LimitTemplate>(template2.id, template2);
                }
            }
        }

        /// <summary>
        /// Reads the array two values at a time, so [1, 5, 10, 8] gives two entries, (1, 5) and
        /// (10, 8), each tagged with the given source; the array is expected to have even length. A
        /// null array gives a single (0, 0) entry instead of an empty list.
        /// </summary>
        public static List<LimitData> LimitConvert(int[] limits, LimitSource source)
        {
            List<LimitData> list;
            if (limits == null)
            {
                list = new List<LimitData>();
                list.Add(new LimitData(0, 0, source));
                return list;
            }
            list = new List<LimitData>();
            for (int i = 0; i < limits.Length; i += 2)
            {
                list.Add(new LimitData(limits[i], limits[i + 1], source));
            }
            return list;
        }
    }
}
