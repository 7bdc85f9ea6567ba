/*
 * Turns a goods template into a diamond-priced entry and converts that entry into a store item
 * row.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GoodsData
    {
        public int Id;
        public int CostDiamond;
        public int ReqLevel;

		public ItemModel Item{ get; set; }
        public static GoodsData Create(GoodsTemplate gt)
        {
            GoodsData res = new GoodsData();
            // Each goods entry wraps a single unit of the item, with the goods type mapped to an
            // item type first.
            res.Item = ItemModel.CreateItemModel(
                DataConvertUtility.ArticleType2ItemType(gt.GoodsType),
                gt.GoodsId, 1);
            res.CostDiamond = gt.CostDiamond;
            res.Id = gt.Id;
            res.ReqLevel = gt.ReqLevel;
            return res;
        }

		/// <summary>
		/// The row shares this Item reference and leaves StoreType, IndexOfStore and CostId at
		/// their defaults.
		/// </summary>
		public StoreItemData ToStoreItemData(){
			StoreItemData s = new StoreItemData ();
			s.Item = this.Item;
			s.CostType = StoreCostType.Diamond;
			s.CostNum = CostDiamond;
			return s;
		}
    }
}
