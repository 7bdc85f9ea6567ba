/*
 * Models a misc item. Its template comes from BagModel's table rather than TemplateCenter.
 * FindMiscSource lists where it can be obtained from other loot only.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Item
{
    public class MiscModel : ItemModel
    {
        private MiscModel(int id, int amount)
            : base(id, amount, ItemType.Misc)
        {
        }

        private MiscTemplate Template
        {
            get { return SingletonBase<BagModel>.Instance.MiscTemplateDic[Id]; }
        }

        public override string Name
        {
            get { return Template.Name; }
        }

        public override string IconFile
        {
            get { return Template.IconFile; }
        }

        public override string Info
        {
            get { return Template.Info; }
        }

        public override int Quality
        {
            get { return Template.Quality; }
        }

        /// <summary>
        /// The enum value is cast to int and becomes the Id used for the template lookup.
        /// </summary>
        public static MiscModel Create(Items type, int count)
        {
            return new MiscModel((int) type, count);
        }
        /// <summary>
        /// Returns an empty list when OtherLootData finds nothing.
        /// </summary>
        public List<BaseLootSourceData> FindMiscSource()
        {
            var list = new List<BaseLootSourceData>();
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
