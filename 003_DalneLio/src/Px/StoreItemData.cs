/*
 * Holds one store row: the item, its price type and amount, and its store position;
 * StoreOnceItemData adds whether a one-time item was bought.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
	public class StoreItemData
	{
		public Stores StoreType;
		public int IndexOfStore;
		public StoreItemData()
		{
		}
		public ItemModel Item{ get; set; }
		public StoreCostType CostType{ get; set; }
		public int CostNum{ get; set; }
		public int CostId{get;set;}
	}

	public class StoreOnceItemData : StoreItemData
	{
		public StoreOnceItemData ()
		{
		}
		public bool Bought{ get; set; }
	}
}
