using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// The guild and player rankings of one game of the match (or of the whole match).
    /// </summary>
    public class GuildMatchRankingData
    {
        public List<GuildMatchGuildRanking> GuildRankingList = new List<GuildMatchGuildRanking>();
        public List<GuildMatchRoleRanking> RoleRankingList = new List<GuildMatchRoleRanking>();

        public static GuildMatchRankingData Create(GuildMatchRankingList netData)
        {
            GuildMatchRankingData data = new GuildMatchRankingData();
            data.GuildRankingList.AddRange(netData.GuildListList);
            data.RoleRankingList.AddRange(netData.RoleListList);
            return data;
        }

        public static GuildMatchRankingData CreateEmpty()
        {
            return new GuildMatchRankingData();
        }
    }
}
