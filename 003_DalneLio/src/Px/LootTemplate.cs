/*
 * Groups loot-source rows by the item they describe, as a map from item type to item id to the
 * list of rows for that item, so several rows can point at the same item. Each row carries a
 * localized title and info plus a goto string.
 */
namespace DalneLio.Px
{
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class LootTemplate
    {
        private const string JsonKeyGoto = "goto";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyItem = "item";
        private const string JsonKeyTittle = "title";
        public int Id;
        public string Info;
        public ItemModel _item;
        public string Goto;
        public string Tittle;
        public ItemType Type;

        public static void InitLootTemplateDic(out Dictionary<ItemType, Dictionary<int, List<LootTemplate>>> lootTemplateDics, ConfigFileManager.ConfigFile configFile)
        {
            lootTemplateDics = new Dictionary<ItemType, Dictionary<int, List<LootTemplate>>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LootTemplate item = new LootTemplate();
                // Only the first object of the item column is used; it is converted to ItemModel,
                // and its Type and Id become the grouping keys, so each row needs at least one
                // item object.
                Dictionary<string, object>[] objArray = configFile.GetValue<Dictionary<string, object>[]>(i, "item");
                item._item = (ItemModel)objArray[0];
                item.Type = item._item.Type;
                item.Id = item._item.Id;
                item.Tittle = configFile.GetLocalizedString(i, "title");
                item.Info = configFile.GetLocalizedString(i, "info");
                item.Goto = configFile.GetValue<string>(i, "goto");
                lootTemplateDics.AddIfNotExists<ItemType, Dictionary<int, List<LootTemplate>>>(item.Type, new Dictionary<int, List<LootTemplate>>());
                lootTemplateDics[item.Type].AddIfNotExists<int, List<LootTemplate>>(item.Id, new List<LootTemplate>());
                // Rows for the same item are appended to one list in file order.
                lootTemplateDics[item.Type][item.Id].Add(item);
            }
        }
    }
}
