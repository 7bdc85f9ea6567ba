/*
 * Models a hero as an item. The hero template is looked up once in the constructor, and the star
 * count is kept alongside the amount.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Item
{
    public class HeroItemModel : ItemModel
    {
        /// <summary>
        /// Cached at construction, so a missing hero id fails when the item is created rather than
        /// on later reads.
        /// </summary>
        private HeroTemplate _heroTemplate;
        public int Star;

        private HeroItemModel(int id,int amount,int star):base(id,amount,ItemType.Hero)
        {
            _heroTemplate = SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[id];
            Star = star;
        }

        public override string Name {get { return _heroTemplate.Name; }}

        public override string IconFile { get { return _heroTemplate.Portrait; }}
        public override string Info { get { return _heroTemplate.Info; } }

        /// <summary>
        /// S-rarity heroes show quality 5; every other rarity shows 4.
        /// </summary>
        public override int Quality { get { return _heroTemplate.Rare == HeroRare.S ? 5 : 4; } }

        /// <summary>
        /// Amount is always 1; the second argument sets only the star count.
        /// </summary>
        public static HeroItemModel Create(int id,int star=1)
        {
            return new HeroItemModel(id, 1,star);
        }
    }
}
