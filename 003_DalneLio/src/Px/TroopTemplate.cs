/*
 * Loads troop boss rewards into a dictionary keyed by boss id, with separate item lists for the
 * three-member and four-member results. AddItems turns each reward dictionary into an ItemModel.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>A troop boss: the members' reward when three or when four members finished.</summary>
    public class TroopTemplate
    {
        public int BossId;
        public List<ItemModel> MembersReward3 = new List<ItemModel>();
        public List<ItemModel> MembersReward4 = new List<ItemModel>();

        public static void InitTroopTemplateDic(out Dictionary<int, TroopTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, TroopTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TroopTemplate t = new TroopTemplate();
                t.BossId = configFile.GetValue<int>(i, "bossId");
                AddItems(t.MembersReward3, configFile.GetValue<Dictionary<string, object>[]>(i, "membersReward3"));
                AddItems(t.MembersReward4, configFile.GetValue<Dictionary<string, object>[]>(i, "membersReward4"));
                // Dictionary.Add throws ArgumentException if two rows share a bossId, so boss ids
                // must be unique in the table.
                dic.Add(t.BossId, t);
            }
        }

        private static void AddItems(List<ItemModel> items, Dictionary<string, object>[] rows)
        {
            // An absent reward column leaves that list empty.
            if (rows == null)
                return;
            for (int j = 0; j < rows.Length; j++)
                items.Add(rows[j]);
        }
    }
}
