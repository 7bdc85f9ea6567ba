/*
 * Reads the guild match store table into a list in file order; each row gives an id, a count and
 * two item lists built from arrays of row dictionaries.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>A guild match store item: its price (in match score) and the articles bought.</summary>
    public class GuildMatchRewardTemplate
    {
        public int Id;
        public int Count;
        public List<ItemModel> Price = new List<ItemModel>();
        public List<ItemModel> Articles = new List<ItemModel>();

        public static void InitGuildMatchRewardTemplateList(out List<GuildMatchRewardTemplate> list, ConfigFile configFile)
        {
            list = new List<GuildMatchRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildMatchRewardTemplate t = new GuildMatchRewardTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.Count = configFile.GetValue<int>(i, "count");
                // A missing price or articles column leaves that list empty instead of failing.
                AddItems(t.Price, configFile.GetValue<Dictionary<string, object>[]>(i, "price"));
                AddItems(t.Articles, configFile.GetValue<Dictionary<string, object>[]>(i, "articles"));
                list.Add(t);
            }
        }

        private static void AddItems(List<ItemModel> items, Dictionary<string, object>[] rows)
        {
            if (rows == null)
                return;
            for (int j = 0; j < rows.Length; j++)
                items.Add(rows[j]);
        }
    }
}
