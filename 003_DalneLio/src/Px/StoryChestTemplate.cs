/*
 * Reads the story chest (drop package) config into an array in row order. Each row has five
 * weighted slots: slots 0–2 are materials, slot 3 is shards and slot 4 is misc items. Ids and
 * amounts are stored as IntArrayString values parsed from string columns. After a row is read,
 * RefreshLoot turns the row's guide slot index and show slot indexes into ItemModel lists for
 * display. StoryManagerModel finds a chest by matching its Id against a battle template's Reward.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px
{
    public class StoryChestTemplate
    {
        const string JsonKeyId = "id";
        const string JsonKeyWeight0 = "weight0";
        const string JsonKeyMaterial0 = "material0";
        const string JsonKeyAmount0 = "amount0";
        const string JsonKeyWeight1 = "weight1";
        const string JsonKeyMaterial1 = "material1";
        const string JsonKeyAmount1 = "amount1";
        const string JsonKeyWeight2 = "weight2";
        const string JsonKeyMaterial2 = "material2";
        const string JsonKeyAmount2 = "amount2";
        const string JsonKeyWeight3 = "weight3";
        const string JsonKeyShardId = "shardId";
        const string JsonKeyShardAmount = "shardAmount";
        const string JsonKeyWeight4 = "weight4";
        const string JsonKeyItemId = "itemId";
        const string JsonKeyItemAmount = "itemAmount";
        const string JsonKeyMainMaterial = "mainMaterial";

        public int Id;
        public int Weight0;
        /// <summary>
        /// An IntArrayString is assigned straight from a string column. It is also used as an
        /// int[], read by index and given a Length, so it converts in both directions.
        /// </summary>
        public IntArrayString Material0;
        public IntArrayString Amount0;
        public int Weight1;
        public IntArrayString Material1;
        public IntArrayString Amount1;
        public int Weight2;
        public IntArrayString Material2;
        public IntArrayString Amount2;
        /// <summary>
        /// StoryManagerModel.GetActShardLoot treats a positive Weight3 as "this chest can give a
        /// shard".
        /// </summary>
        public int Weight3;
        /// <summary>
        /// Only element 0 of ShardId and of ShardAmount is read when building a shard preview.
        /// </summary>
        public IntArrayString ShardId;
        public IntArrayString ShardAmount;
        public int Weight4;
        public IntArrayString ItemId;
        public IntArrayString ItemAmount;

        /// <summary>
        /// A single slot index, 0–4, that chooses which slot becomes LootGuide.
        /// </summary>
        private int _LootGuide;
        public List<ItemModel> LootGuide = new List<ItemModel>();
        /// <summary>
        /// A list of slot indexes. The models of each listed slot are joined into LootShow.
        /// </summary>
        private IntArrayString _LootShow;
        public List<ItemModel> LootShow = new List<ItemModel>();

        public static void InitStoryChestTemplateList(out StoryChestTemplate[] StoryChestTemplateList,ConfigFile configFile)
        {
            // Sized to the row count, so index i is row i and not the template Id. Lookups by Id
            // must search the array.
            StoryChestTemplateList = new StoryChestTemplate[configFile.GetRowCount()];
            for (int i = 0; i < StoryChestTemplateList.Length; i++)
            {
                StoryChestTemplateList[i] = new StoryChestTemplate();
                StoryChestTemplateList[i].Id = configFile.GetValue<int>(i, JsonKeyId);
                StoryChestTemplateList[i].Weight0 = configFile.GetValue<int>(i, JsonKeyWeight0);
                StoryChestTemplateList[i].Material0 = configFile.GetValue<string>(i, JsonKeyMaterial0);
                StoryChestTemplateList[i].Amount0 = configFile.GetValue<string>(i, JsonKeyAmount0);
                StoryChestTemplateList[i].Weight1 = configFile.GetValue<int>(i, JsonKeyWeight1);
                StoryChestTemplateList[i].Material1 = configFile.GetValue<string>(i, JsonKeyMaterial1);
                StoryChestTemplateList[i].Amount1 = configFile.GetValue<string>(i, JsonKeyAmount1);
                StoryChestTemplateList[i].Weight2 = configFile.GetValue<int>(i, JsonKeyWeight2);
                StoryChestTemplateList[i].Material2 = configFile.GetValue<string>(i, JsonKeyMaterial2);
                StoryChestTemplateList[i].Amount2 = configFile.GetValue<string>(i, JsonKeyAmount2);
                StoryChestTemplateList[i].Weight3 = configFile.GetValue<int>(i, JsonKeyWeight3);
                StoryChestTemplateList[i].ShardId = configFile.GetValue<string>(i, JsonKeyShardId);
                StoryChestTemplateList[i].ShardAmount = configFile.GetValue<string>(i, JsonKeyShardAmount);
                StoryChestTemplateList[i].Weight4 = configFile.GetValue<int>(i, JsonKeyWeight4);
                StoryChestTemplateList[i].ItemId = configFile.GetValue<string>(i, JsonKeyItemId);
                StoryChestTemplateList[i].ItemAmount = configFile.GetValue<string>(i, JsonKeyItemAmount);

                // The "LootGuide" and "LootShow" column names are capitalised unlike the other
                // columns. RefreshLoot must run after all slot columns are read, because it builds
                // models from Material0–2, ShardId and ItemId.
                StoryChestTemplateList[i]._LootGuide = configFile.GetValue<int>(i, "LootGuide");
                StoryChestTemplateList[i]._LootShow = configFile.GetValue<string>(i, "LootShow");
                StoryChestTemplateList[i].RefreshLoot();
            }
        }

        private void RefreshLoot()
        {
            // Both lists are emptied first, but LootGuide is then replaced with a new list. A
            // guide index outside 0–4 therefore leaves LootGuide null.
            LootGuide.Clear();
            LootShow.Clear();

            LootGuide = GetItemModelWithIndex(_LootGuide);

            // For example, LootShow "0,3" gives the Material0 models followed by the ShardId
            // models. An index outside 0–4 gives a null range, and AddRange throws on it.
            for (int i = 0; i < _LootShow.Length; i++)
            {
                LootShow.AddRange(GetItemModelWithIndex(_LootShow[i]));
            }
        }

        /// <summary>
        /// 获取物品掉落
        /// </summary>
        /// <param name="index">Index.</param>
        public List<ItemModel> GetItemModelWithIndex(int index)
        {
            ItemType itemType = ItemType.Diamond;
            int[] ids;
            // Maps a slot index to its item type and id column. Indexes 0–2 are the three material
            // columns, 3 is ShardId and 4 is ItemId.
            switch (index)
            {
                case 0:
                    itemType = ItemType.Material;
                    ids = Material0;
                    break;
                case 1:
                    itemType = ItemType.Material;
                    ids = Material1;
                    break;
                case 2:
                    itemType = ItemType.Material;
                    ids = Material2;
                    break;
                case 3:
                    itemType = ItemType.Shard;
                    ids = ShardId;
                    break;
                case 4:
                    itemType = ItemType.Misc;
                    ids = ItemId;
                    break;
                default:
                    // Any other index logs an error and returns null instead of an empty list.
                    Debug.LogError("Wrong Index With StoryChest Template");
                    return null;
            }

            List<ItemModel> models = new List<ItemModel>();
            // Each id becomes a model with amount 1. The Amount columns are not used here, so
            // these lists show what can drop, not how many.
            for (int i = 0; i < ids.Length; i++)
                models.Add(ItemModel.CreateItemModel(itemType, ids[i], 1));

            return models;
        }
    }
}
