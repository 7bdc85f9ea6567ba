/*
 * Models a hollywood item. It reads name, icon, info, quality and experience value from its
 * template on each access, keyed by Id.
 */
namespace DalneLio.Px.Item
{
    public class HollywoodItemModel : ItemModel
    {
        private HollywoodItemModel(int id,int amount) : base(id,amount,ItemType.HollyWood){}

        private HollywoodItemTemplate Template
        {
            get { return SingletonBase<TemplateCenter>.Instance.HollyItemTemplateDic[Id]; }
        }
        public override string Name { get { return Template.Name; } }

        public override string IconFile { get { return Template.Icon; } }
        public override string Info { get { return Template.Info; } }

        public override int Quality { get { return Template.Quality; } }

        /// <summary>
        /// Experience value read from the template.
        /// </summary>
        public int ExpIncrement { get { return Template.Exp; } }
        /// <summary>
        /// The first argument becomes the item Id used to look up the template.
        /// </summary>
        public static HollywoodItemModel Create(int type,int count)
        {
            return new HollywoodItemModel(type, count);
        }
    }
}
