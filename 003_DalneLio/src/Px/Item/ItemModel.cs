/*
 * Defines the shared item base class: id, amount, type, and abstract display properties that each
 * subclass fills from its own template or constants. Its static factory dispatches on ItemType to
 * each subclass's Create method. Two implicit conversions build items from a string-keyed
 * dictionary and from a protobuf Article. MergeItemModels collapses a list into one entry per type
 * and id pair by summing amounts into fresh instances.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px.Item
{
    public abstract class ItemModel : ModelBase
    {
        public int Id;
        public int Amount;
        public ItemType Type;
        public abstract string Name { get; }
        public abstract string IconFile { get; }
        public abstract string Info { get; }
        public abstract int Quality { get; }

        protected ItemModel(int id, int amount, ItemType type)
        {
            Id = id;
            Amount = amount;
            Type = type;
        }

        /// <summary>
        /// Rejects any change that would make Amount negative: it logs and leaves the value
        /// unchanged. With Amount 3, a delta of -5 is ignored and -3 gives 0.
        /// </summary>
        public void ChangeAmount(int delta)
        {
            if (Amount + delta < 0)
            {
                Debug.ModelLogError("物品数量不能小于0");
                return;
            }
            Amount += delta;
        }

        /// <summary>
        /// Two items match when type and id agree, whatever their amounts.
        /// </summary>
        public bool EqualsWithoutAmount(ItemModel other)
        {
            return Type == other.Type && Id == other.Id;
        }

        /// <summary>
        /// Equipment cannot be made here and yields null after a log, as does any unlisted type.
        /// For heroes the count is not passed, so the result has amount 1 and star 1.
        /// </summary>
        public static ItemModel CreateItemModel(ItemType type, int id, int count)
        {
            switch (type)
            {
                case ItemType.HollyWood:
                    return HollywoodItemModel.Create(id, count);
                case ItemType.Material:
                    return MaterialModel.Create(id, count);
                case ItemType.Shard:
                    return ShardModel.Create(id, count);
                case ItemType.Misc:
                    return MiscModel.Create((Items)id, count);
                case ItemType.Equip:
                    Debug.LogError("ItemModel.Create()方法无法创建装备Model");
                    return null;
                case ItemType.Hero:
                    return HeroItemModel.Create(id);
                case ItemType.Gold:
                    return GoldItemModel.CreateGold(count);
                case ItemType.Diamond:
                    return DiamondItemModel.Create(count);
                case ItemType.Popcorn:
                    return PopcornItemModel.Create(count);
                default:
                    Debug.LogError("未处理的ItemType类型");
                    return null;
            }
        }

        /// <summary>
        /// Returns fresh instances, so summing amounts does not change the input items. Materials
        /// with id 7 and amounts 3 and 4 merge into one entry of 7.
        /// </summary>
        public static List<ItemModel> MergeItemModels(List<ItemModel> items)
        {
            var retList = new List<ItemModel>();
            for (int i = 0; i < items.Count; i++)
            {
                var itemTobeMerged = items[i];
                var hasMerged = false;
                for (int j = 0; j < retList.Count; j++)
                {
                    // Entries that CreateItemModel returned as null are skipped when looking for a
                    // match.
                    if (retList[j] != null && itemTobeMerged.EqualsWithoutAmount(retList[j]))
                    {
                        hasMerged = true;
                        retList[j].Amount += itemTobeMerged.Amount;
                        break;
                    }
                }
                if (!hasMerged)
                {
                    retList.Add(CreateItemModel(items[i].Type, items[i].Id,items[i].Amount));
                }
            }
            return retList;
        }

        /// <summary>
        /// Requires a "type" entry. A missing "count" leaves 0 and a missing "id" leaves -1. Values
        /// are read through ToString and int.Parse, so non-numeric text throws.
        /// </summary>
        public static implicit operator ItemModel(Dictionary<string, object> dic)
        {
            var type = (Articles) (int.Parse(dic["type"].ToString()));
            int count = 0;
            int id = -1;
            if (dic.ContainsKey("count"))
            {
                count = int.Parse(dic["count"].ToString());
            }
            if (dic.ContainsKey("id"))
            {
                id = int.Parse(dic["id"].ToString());
            }
            switch (type)
            {
                case Articles.GOLD:
                    return GoldItemModel.CreateGold(count);
                case Articles.DIAMOND:
                    return DiamondItemModel.Create(count);
                case Articles.POPCORN:
                    return PopcornItemModel.Create(count);
                case Articles.HERO_ARTICLE:
                    // The count value is passed as the hero's star argument.
                    return HeroItemModel.Create(id,count);
                case Articles.HERO_SHARD:
                    return ShardModel.Create(id, count);
                case Articles.MATERIAL:
                    return MaterialModel.Create(id, count);
                case Articles.ITEM:
                    return MiscModel.Create((Items) id, count);
                case Articles.HOLLYWOOD_ITEM:
                    return HollywoodItemModel.Create(id, count);
                default:
                    Debug.LogError("尚未处理的Article类型");
                    return null;
            }
        }

        /// <summary>
        /// Reads the protobuf extension matching the article type and passes its fields to the
        /// subclass factory. Unhandled types log and return null.
        /// </summary>
        public static implicit operator ItemModel(Article data)
        {
            switch (data.Type)
            {
                case Articles.DIAMOND:
                        return DiamondItemModel.Create(data.GetExtension(Diamond.Atc).Diamond_);
                case Articles.GOLD:
                    return GoldItemModel.CreateGold(data.GetExtension(Gold.Atc).Gold_);
                case Articles.HERO_ARTICLE:
                    return HeroItemModel.Create(data.GetExtension(HeroArticle.Atc).Id, data.GetExtension(HeroArticle.Atc).Star);
                case Articles.HERO_SHARD:
                    var shardData = data.GetExtension(HeroShard.Atc).Shard;
                    return ShardModel.Create(shardData.Id, shardData.Count);
                case Articles.ITEM:
                    var miscData = data.GetExtension(ItemArticle.Atc).Item;
                    return MiscModel.Create(miscData.Id, miscData.Count);
                case Articles.MATERIAL:
                    var materialData = data.GetExtension(MaterialArticle.Atc).Material;
                    return MaterialModel.Create(materialData.Id, materialData.Count);
                case Articles.POPCORN:
                        return PopcornItemModel.Create(data.GetExtension(Popcorn.Atc).Popcorn_);
                case Articles.HOLLYWOOD_ITEM:
                    return HollywoodItemModel.Create(data.GetExtension(HollywoodItemArticle.Atc).Item.Id, data.GetExtension(HollywoodItemArticle.Atc).Item.Count);
                default:
                    Debug.LogError("尚未处理的Article类型");
                    return null;
            }
        }
    }
}
