using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// One member's grab from a red packet, as the packet's detail lists it; IsBest marks the
    /// largest grab.
    /// </summary>
    public class RedPacketSharerData
    {
        public string Name;
        public int Amount;
        public Articles ArticleType;
        public bool IsBest;

        public static RedPacketSharerData Create(RedPacketHistory netData, Articles articleType)
        {
            RedPacketSharerData data = new RedPacketSharerData();
            data.Name = netData.Sender;
            data.Amount = netData.Amount;
            data.ArticleType = articleType;
            return data;
        }
    }
}
