/*
 * Reads VIP levels from a config table into a list in row order. Each entry holds its charge
 * threshold, localized perks text, gift prices and gift items, built through implicit conversion
 * from reward dictionaries.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>A VIP level: the diamonds charged to reach it, its perks text and its gift with prices; in level order.</summary>
    public class VipTemplate
    {
        public int Level;
        public int Diamond;
        public string Info;
        public int GiftOrginPrice;
        public int GiftPrice;
        public List<ItemModel> Gift = new List<ItemModel>();

        public static void InitVipTemplateList(out List<VipTemplate> dic, ConfigFile configFile)
        {
            // Though named dic, this is a list: a list index equals the row index, not the Level
            // value. For example, levels 0, 1, 2 land at indexes 0, 1, 2 only if the rows are
            // listed in that order.
            dic = new List<VipTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                VipTemplate t = new VipTemplate();
                t.Level = configFile.GetValue<int>(i, "level");
                t.Diamond = configFile.GetValue<int>(i, "diamond");
                t.Info = configFile.GetLocalizedString(i, "info");
                t.GiftOrginPrice = configFile.GetValue<int>(i, "giftOrginPrice");
                t.GiftPrice = configFile.GetValue<int>(i, "giftPrice");
                AddItems(t.Gift, configFile.GetValue<Dictionary<string, object>[]>(i, "gift"));
                dic.Add(t);
            }
        }

        private static void AddItems(List<ItemModel> items, Dictionary<string, object>[] rows)
        {
            // A null gift column leaves Gift empty.
            if (rows == null)
                return;
            for (int j = 0; j < rows.Length; j++)
                items.Add(rows[j]);
        }
    }
}
