/*
 * Builds a red packet entry sent by a guild member. The base class gets the id, type, part count,
 * remaining count and captured flag from the summary, while the article type and total come from
 * the red packet template for that type. Construction goes only through Create.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMemberRedPacketData : GuildBaseRedPacketData
    {
        public string Sender;

        private GuildMemberRedPacketData(RedPacketSummary netData, bool caputred)
            : base(netData.Id, netData.Type, netData.Parts, netData.Remain, caputred)
        {
            Sender = netData.Sender;
            var redPacketTemplate = TemplateCenter.Instance.GetRedPacketTemplateByTypeId(netData.Type);
            this.ArticleType = redPacketTemplate.ArticleType;
            this.Total = redPacketTemplate.Total;

        }

        public static GuildMemberRedPacketData Create(RedPacketSummary netData, bool caputred)
        {
            return new GuildMemberRedPacketData(netData, caputred);
        }
    }
}
