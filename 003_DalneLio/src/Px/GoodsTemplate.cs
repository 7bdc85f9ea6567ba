/*
 * Sorts goods rows into a two-level lookup, first by GoodsType (a protobuf Articles value) and
 * then by GoodsId. The row's own Id is stored on the template but is not used as a key.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GoodsTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyGoodsType = "goods_type";
        private const string JsonKeyGoodsId = "goods_Id";
        private const string JsonKeyCostDiamond = "costDiamond";
        private const string JsonKeyLevel = "level";

        public int Id;
        public com.zenvovex.px.protocol.protobuf.Articles GoodsType;
        public int GoodsId;
        public int CostDiamond;
        /// <summary>
        /// Filled from the level column.
        /// </summary>
        public int ReqLevel;

        public static void InitGoodsTemplateDic(out Dictionary<com.zenvovex.px.protocol.protobuf.Articles, Dictionary<int, GoodsTemplate>> GoodsTemplateDic, ConfigFile configFile)
        {
            GoodsTemplateDic = new Dictionary<com.zenvovex.px.protocol.protobuf.Articles, Dictionary<int, GoodsTemplate>>();

            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                GoodsTemplate template = new GoodsTemplate();

                template.Id = configFile.GetValue<int>(i, JsonKeyId);
                template.GoodsType = configFile.GetValue<com.zenvovex.px.protocol.protobuf.Articles>(i, JsonKeyGoodsType);
                template.GoodsId = configFile.GetValue<int>(i, JsonKeyGoodsId);
                template.CostDiamond = configFile.GetValue<int>(i, JsonKeyCostDiamond);
                template.ReqLevel = configFile.GetValue<int>(i, JsonKeyLevel);

                // The inner dictionary is created only the first time a GoodsType appears, so
                // later rows of the same type share it.
                if (!GoodsTemplateDic.ContainsKey(template.GoodsType))
                {
                    GoodsTemplateDic.Add(template.GoodsType, new Dictionary<int, GoodsTemplate>());
                }

                // The inner key is GoodsId, so two rows of one type with the same GoodsId throw
                // even if their Ids differ.
                GoodsTemplateDic[template.GoodsType].Add(template.GoodsId, template);
            }
        }
    }
}
