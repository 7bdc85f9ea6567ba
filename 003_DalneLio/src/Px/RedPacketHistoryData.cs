using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// One grab the local player made: whose packet, how much, when (UTC milliseconds) and whether it
    /// was the luckiest grab of that packet.
    /// </summary>
    public class RedPacketHistoryData
    {
        public int Id;
        public int TypeId;
        public string Sender;
        public int Amount;
        public bool Luckest;
        public long Time;
        public Articles ArticleType;

        public static RedPacketHistoryData Create(RedPacketHistory netData)
        {
            RedPacketHistoryData data = new RedPacketHistoryData();
            data.Id = netData.Id;
            data.TypeId = netData.Type;
            data.Sender = netData.Sender;
            data.Amount = netData.Amount;
            data.Luckest = netData.Luckest;
            data.Time = netData.Time;
            var template = TemplateCenter.Instance.GetRedPacketTemplateByTypeId(netData.Type);
            if (template != null)
            {
                data.ArticleType = template.ArticleType;
            }
            return data;
        }
    }
}
