/*
 * Models popcorn as an inventory item. Like gold, it has id 0, fixed texts and icon, and quality
 * 4; only the amount varies.
 */
namespace DalneLio.Px.Item
{
	public class PopcornItemModel : ItemModel
    {
        private PopcornItemModel(int id, int amount) : base(id, amount, ItemType.Popcorn) { }

        public override string Name { get { return TxtConst.PopcornItemName; } }

        public override string IconFile { get { return "icon_popcorn"; } }
        public override string Info { get { return TxtConst.PopcornItemInfo; } }
        public override int Quality { get { return 4; } }

        public static PopcornItemModel Create(int count)
        {
            return new PopcornItemModel(0, count);
        }
    }
}
