/*
 * Holds the player's bag as four lists of item models (materials, shards, misc and hollywood
 * items), plus the reward-type templates. Each list has one entry per known item, whether owned or
 * not. Init or InitDebug must run before anything else. Each loads the item and reward_type config
 * files, then builds every list at amount zero from templates or from the hero count, then applies
 * either the server Bag amounts or fixed debug amounts. Afterwards ChangeItemAmount sets amounts
 * by type and id. AddItem sends gold, diamonds and popcorn to their own models and other items
 * into the lists. GetItems and GetItem read the lists, hiding zero amounts unless asked.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px.Item
{
    public class BagModel : SingletonModelBase<BagModel>
    {
        private RewardTypeTemplate[] _rewardTypeTemplates;
        /// <summary>
        /// Built from the item config by InitItemTemplates. It also supplies the misc list's
        /// entries, so it must exist before InitContainers.
        /// </summary>
        public Dictionary<int, MiscTemplate> MiscTemplateDic;
        //背包数据
        private List<ItemModel> _materials;
        /// <summary>
        /// Shard entries are created with ids 0 up to the hero count minus one, so a shard id is
        /// that index.
        /// </summary>
        private List<ItemModel> _shards;
        private List<ItemModel> _miscs;
        private List<ItemModel> _hollywoods;

        public BagModel()
        {
        }

        /// <summary>
        /// Converts each Article with its explicit cast to ItemModel, keeping input order. Empty
        /// input gives an empty list.
        /// </summary>
        public static List<ItemModel> ArticlesToItemModel(IList<Article> articles)
        {
            List<ItemModel> ItemList = new List<ItemModel>();
            for (int i = 0; i < articles.Count; i++)
            {
                ItemList.Add((ItemModel)articles[i]);
            }

            return ItemList;
        }

        /// <summary>
        /// Order matters. Templates come first because the misc list reads MiscTemplateDic.
        /// Containers come before data because ChangeItemAmount only updates entries that already
        /// exist.
        /// </summary>
        public void Init(Bag bagData)
        {
            InitTemplates();
            InitContainers();
            InitData(bagData);
        }

        /// <summary>
        /// Same setup as Init, but fixed amounts replace server data.
        /// </summary>
        public void InitDebug()
        {
            InitTemplates();
            InitContainers();
            SetDebugData();
        }

        /// <summary>
        /// These ids must already have entries. For example, shard id 3 needs at least four heroes,
        /// otherwise the lookup fails and is only logged.
        /// </summary>
        private void SetDebugData()
        {
            ChangeItemAmount(ItemType.Material, 0, 5);
            ChangeItemAmount(ItemType.Material, 1, 13);
            ChangeItemAmount(ItemType.Material, 2, 99);
            ChangeItemAmount(ItemType.Material, 3, 23);

            ChangeItemAmount(ItemType.Shard, 0, 10);
            ChangeItemAmount(ItemType.Shard, 3, 99);

            ChangeItemAmount(ItemType.Misc, 0, 5);
            ChangeItemAmount(ItemType.Misc, 1, 100);
        }

        private void InitTemplates()
        {
            InitItemTemplates(ConfigFileManager.ConfigFileReader.Instance.GetConfigFile("item"));
            InitRewardTypeTemplates(ConfigFileManager.ConfigFileReader.Instance.GetConfigFile("reward_type"));
        }

        private void InitItemTemplates(ConfigFileManager.ConfigFile configFile)
        {
            var count = configFile.GetRowCount();
            MiscTemplateDic = new Dictionary<int, MiscTemplate>();

            for (int i = 0; i < count; ++i)
            {
                MiscTemplate suitTemplate = new MiscTemplate(i, configFile);
                MiscTemplateDic.AddIfNotExists(suitTemplate.Id, suitTemplate);
            }
        }

        private void InitRewardTypeTemplates(ConfigFileManager.ConfigFile configFile)
        {
            int len = configFile.GetRowCount();
            // The array is indexed by config row, and GetRewardTypeTemplate indexes it by the
            // RewardType enum value, so row order in reward_type must follow the enum.
            _rewardTypeTemplates = new RewardTypeTemplate[len];

            for (int i = 0; i < _rewardTypeTemplates.Length; i++)
            {
                _rewardTypeTemplates[i] = new RewardTypeTemplate(i, configFile);
            }
        }

        private void InitContainers()
        {
            Dictionary<int, MaterialTemplate> MaterialTemplateDic = TemplateCenter.Instance.MaterialTemplateDic;

            // Each list starts with every known item at amount 0, so later updates find an entry
            // to change.
            _materials = new List<ItemModel>(MaterialTemplateDic.Count);
            foreach (var value in MaterialTemplateDic)
            {
                _materials.Add(MaterialModel.Create(value.Value.Id, 0));
            }

            // Shards are derived from the hero list rather than a template, so HeroManagerModel
            // must already hold its heroes.
            int heroCount = HeroManagerModel.Instance.GetAllHeroList().Count;
            _shards = new List<ItemModel>(heroCount);
            for (int i = 0; i < heroCount; i++)
            {
                _shards.Add(ShardModel.Create(i, 0));
            }

            _miscs = new List<ItemModel>(MiscTemplateDic.Count);
            foreach (var value in MiscTemplateDic)
            {
                // Misc ids are cast to the Items enum that MiscModel.Create expects.
                _miscs.Add(MiscModel.Create((Items)value.Value.Id, 0));
            }

            var hollyTemplates = TemplateCenter.Instance.HollyItemTemplateDic;
            _hollywoods = new List<ItemModel>(hollyTemplates.Values.Count);
            foreach (var keyValuePair in hollyTemplates)
            {
                _hollywoods.Add(HollywoodItemModel.Create(keyValuePair.Value.Id, 0));
            }
        }

        /// <summary>
        /// Server amounts replace the zeros. An id without an entry is logged by ChangeItemAmount
        /// and is not added.
        /// </summary>
        private void InitData(Bag bagData)
        {
            var materials = bagData.MaterialsList;
            for (int i = 0; i < materials.Count; i++)
            {
                ChangeItemAmount(ItemType.Material, materials[i].Id, materials[i].Count);
            }

            var shards = bagData.ShardsList;
            for (int i = 0; i < shards.Count; i++)
            {
                ChangeItemAmount(ItemType.Shard, shards[i].Id, shards[i].Count);
            }

            var items = bagData.ItemsList;
            for (int i = 0; i < items.Count; i++)
            {
                // Misc item ids are cast to int to match the container's lookup.
                ChangeItemAmount(ItemType.Misc, (int)items[i].Id, items[i].Count);
            }

            var hwItems = bagData.HwItemsList;
            for (int i = 0; i < hwItems.Count; i++)
            {
                ChangeItemAmount(ItemType.HollyWood, hwItems[i].Id, hwItems[i].Count);
            }
        }

        /// <summary>
        /// 设置某个物品的数量,数量为0时会显示为未拥有,根据Id一定能找到要设置的物品
        /// </summary>
        /// <param name="itemType">物品类型</param>
        /// <param name="id">物品Id</param>
        /// <param name="count">物品个数</param>
        public void ChangeItemAmount(ItemType itemType, int id, int count)
        {
            List<ItemModel> currentContainer;
            switch (itemType)
            {
                case ItemType.Material:
                    currentContainer = _materials;
                    break;
                case ItemType.Shard:
                    currentContainer = _shards;
                    break;
                case ItemType.HollyWood:
                    currentContainer = _hollywoods;
                    break;
                // Any type other than Material, Shard and HollyWood lands here and is looked up
                // among misc items.
                default:
                    currentContainer = _miscs;
                    break;
            }

            // Negative ids are rejected with a log before any lookup.
            if (id < 0)//这种情况未知
            {
                Debug.ModelLogError("请求物品id越界！type=" + itemType + ", id=" + id);
                return;
            }
            try
            {
                // Find yields null when no entry has this id. The call on null then throws, and
                // the exception is caught and logged, so an unknown id never creates an entry.
                currentContainer.Find(item => item.Id == id).ChangeAmount(count);
            }
            catch (Exception e)
            {
                Debug.LogError("Can`t Find Id:" + id + "Error Info:" + e.Message);
            }
        }

        /// <summary>
        /// 往背包加入物品
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(ItemModel item)
        {
            // Gold, diamonds and popcorn go straight into their counters by adding Amount. Equip
            // is only logged. Every other type goes to ChangeItemAmount.
            switch (item.Type)
            {
                case ItemType.Gold:
                    SingletonBase<PlayerModel>.Instance.GoldNum += item.Amount;
                    break;
                case ItemType.Diamond:
                    SingletonBase<PlayerModel>.Instance.DiamondNum += item.Amount;
                    break;
                case ItemType.Popcorn:
                    SingletonBase<PopcornModel>.Instance.CurrentPopcorn += item.Amount;
                    break;
                case ItemType.Equip:
                    Debug.LogError("错误：不可能商城购买装备");
                    break;
                default:
                    ChangeItemAmount(item.Type, item.Id, item.Amount);
                    break;
            }
        }

        /// <summary>
        /// 根据物品类型得到物品List
        /// </summary>
        /// <param name="itemType">物品类型</param>
        /// <param name="containNotOwned">是否包含没有拥有的物品</param>
        public List<ItemModel> GetItems(ItemType itemType, bool containNotOwned = false)
        {
            // With containNotOwned false, a new filtered list is returned. With true, the internal
            // list itself is returned, so changes by the caller affect the bag. Types without a
            // list return null.
            switch (itemType)
            {
                case ItemType.Material:
                    return !containNotOwned ? _materials.FindAll(item => item.Amount > 0) : _materials;
                case ItemType.Shard:
                    return !containNotOwned ? _shards.FindAll(item => item.Amount > 0) : _shards;
                case ItemType.Misc:
                    return !containNotOwned ? _miscs.FindAll(item => item.Amount > 0) : _miscs;
                case ItemType.HollyWood:
                    return !containNotOwned ? _hollywoods.FindAll(item => item.Amount > 0) : _hollywoods;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 根据Id和物品类型得到物品
        /// </summary>
        /// <param name="id">物品Id</param>
        /// <param name="itemType">物品类型</param>
        public ItemModel GetItem(int id, ItemType itemType)
        {
            // Searches owned and unowned entries alike. Only Material, Shard, Misc and HollyWood
            // have lists to search.
            var itemList = GetItems(itemType, true);
            return itemList.Find(item => item.Id == id);
        }

        public RewardTypeTemplate GetRewardTypeTemplate(RewardType rewardType)
        {
            // The enum value is used directly as an array index, so it must be below the
            // reward_type row count.
            return _rewardTypeTemplates[(int)rewardType];
        }
    }
}
