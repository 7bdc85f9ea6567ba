/*
 * Models gold as an inventory item. It has id 0, fixed texts and icon, and a constant quality of
 * 4; the only variable part is the amount.
 */
namespace DalneLio.Px.Item
{
    public class GoldItemModel : ItemModel
    {
        private GoldItemModel(int id,int amount) : base(id,amount,ItemType.Gold){}
        public override string Name { get { return TxtConst.GoldItemName;} }

        public override string IconFile { get { return "icon_gold"; } }
        public override string Info { get { return TxtConst.GoldItemInfo; }}

        public override int Quality {get { return 4;}}

        /// <summary>
        /// The count becomes Amount; the id is always 0.
        /// </summary>
        public static GoldItemModel CreateGold(int count)
        {
            return new GoldItemModel(0, count);
        }
    }
}
