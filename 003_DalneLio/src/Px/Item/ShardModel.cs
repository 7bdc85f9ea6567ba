/*
 * Models a hero shard. It builds its display data from the hero template with the same id,
 * appending fixed text to the hero name. FindShardLootSource lists story and other drops for it.
 */
using System.Collections.Generic;

namespace DalneLio.Px.Item
{
	public class ShardModel : ItemModel
	{
	    private HeroTemplate _heroTemplate;

	    private ShardModel(int id, int amount) : base(id, amount, ItemType.Shard)
	    {
            // Shards share ids with heroes, so the hero template is looked up once by this id.
            _heroTemplate = SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[id];
        }

	    public override string IconFile { get { return _heroTemplate.Portrait; } }

	    public override string Info { get { return _heroTemplate.Name + TxtConst.ShardItemInfo; } }

	    /// <summary>
	    /// Uses the same rarity rule as hero items: 5 for S rarity, otherwise 4.
	    /// </summary>
	    public override int Quality { get { return _heroTemplate.Rare == HeroRare.S ? 5 : 4; } }

	    public override string Name { get { return _heroTemplate.Name + TxtConst.ShardNameInfo; } }

        public static ShardModel Create(int id, int count)
        {
            return new ShardModel(id, count);
        }
        /// <summary>
        /// Lists story act drops for this shard first, then other loot sources. A null result from
        /// OtherLootData adds nothing.
        /// </summary>
        public List<BaseLootSourceData> FindShardLootSource()
        {
            var list = new List<BaseLootSourceData>();
            var list1 = SingletonBase<StoryManagerModel>.Instance.GetStoryActLootByShardId(Id);
            for (int i = 0; i < list1.Count; i++)
            {
                list.Add(list1[i]);
            }
            var list2 = OtherLootData.FindLoot(Type, Id);
            if (list2 != null)
            {
                for (int i = 0; i < list2.Count; i++)
                {
                    list.Add(list2[i]);
                }
            }
            return list;
        }
    }
}
