/*
 * Models a crafting material whose display data comes from its template by Id. FindMaterialSource
 * lists where it can be obtained.
 */
using System.Collections.Generic;

namespace DalneLio.Px.Item
{
    public class MaterialModel : ItemModel
    {
        private MaterialModel(int id,int amount) : base(id,amount,ItemType.Material) { }
        private MaterialTemplate Template
        {
            get { return SingletonBase<TemplateCenter>.Instance.MaterialTemplateDic[Id]; }
        }

        public override string Name { get { return Template.Name; } }

        public override string IconFile { get { return Template.Icon; } }
        public override int Quality { get { return Template.Quality; } }

        public override string Info { get { return Template.Info; } }

        public static MaterialModel Create(int id, int count)
        {
            var ret = new MaterialModel(id, count);
            return ret;
        }
        /// <summary>
        /// Lists story sources for this material first, then other loot sources. A null result from
        /// OtherLootData adds nothing.
        /// </summary>
        public List<BaseLootSourceData> FindMaterialSource()
        {
            var list = new List<BaseLootSourceData>();
            var list1 = SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByMaterialId(Id);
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
