using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// A red packet the guild itself hands out; the server sends its total and the best grab so far.
    /// </summary>
    public class GuildSystemRedPacketData : GuildBaseRedPacketData
    {
        public int MostAmount;
        public string MostSharerName;

        private GuildSystemRedPacketData(GuildRedPacket netData, bool caputred)
            : base(netData.Id, netData.Type, netData.Parts, netData.Remain, caputred)
        {
            Total = netData.Total;
            MostAmount = netData.MostAmount;
            MostSharerName = netData.MostSharer;
            var template = TemplateCenter.Instance.GetRedPacketTemplateByTypeId(netData.Type);
            if (template != null)
            {
                ArticleType = template.ArticleType;
            }
        }

        public static GuildSystemRedPacketData Create(GuildRedPacket netData, bool caputred)
        {
            return new GuildSystemRedPacketData(netData, caputred);
        }
    }
}
