/*
 * Reads the red-packet config table into a two-level lookup: rows are grouped by the article the
 * packet holds and, inside each group, keyed by TypeId. Each row's cost and reward columns arrive
 * as arrays of dictionaries, and each entry is assigned straight into an ItemModel.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>A guild red packet that a member can send: what it costs, what the sender gets, how much it holds in how many parts.</summary>
    public class RedPacketTemplate
    {
        public Articles ArticleType;
        public int TypeId;
        public string Name;
        public int Parts;
        public int Total;
        public ItemModel Cost;
        public List<ItemModel> Reward = new List<ItemModel>();

        /// <summary>Grouped by the article the packet holds (gold or diamond), then by TypeId.</summary>
        public static void InitRedPacketTemplateListDic(out Dictionary<Articles, Dictionary<int, RedPacketTemplate>> dic, ConfigFile configFile)
        {
            dic = new Dictionary<Articles, Dictionary<int, RedPacketTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                RedPacketTemplate t = new RedPacketTemplate();
                t.ArticleType = (Articles)configFile.GetValue<int>(i, "articleType");
                t.TypeId = configFile.GetValue<int>(i, "typeId");
                t.Name = configFile.GetLocalizedString(i, "name");
                t.Parts = configFile.GetValue<int>(i, "parts");
                t.Total = configFile.GetValue<int>(i, "total");
                // Only the first cost entry is kept; with a null or empty cost column, Cost stays
                // null.
                Dictionary<string, object>[] cost = configFile.GetValue<Dictionary<string, object>[]>(i, "cost");
                if (cost != null && cost.Length > 0)
                    t.Cost = cost[0];
                // Every reward entry is appended in table order; a null reward column leaves the
                // list empty.
                Dictionary<string, object>[] reward = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                if (reward != null)
                    for (int j = 0; j < reward.Length; j++)
                        t.Reward.Add(reward[j]);
                // The inner dictionary for an article is created on its first row, e.g. rows
                // (gold,1), (diamond,1), (gold,2) give gold→{1,2} and diamond→{1}; a TypeId may
                // recur under another article, but twice under one article makes Add throw.
                Dictionary<int, RedPacketTemplate> byType;
                if (!dic.TryGetValue(t.ArticleType, out byType))
                {
                    byType = new Dictionary<int, RedPacketTemplate>();
                    dic.Add(t.ArticleType, byType);
                }
                byType.Add(t.TypeId, t);
            }
        }
    }
}
