using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// What a guild red packet holds in both kinds (system and member): id, template type, parts
    /// left and whether the local player has already grabbed it.
    /// </summary>
    public class GuildBaseRedPacketData
    {
        public int Id;
        public int TypeId;
        public int Parts;
        public int Remain;
        public int Total;
        public bool Caputred;
        public Articles ArticleType;

        protected GuildBaseRedPacketData(int id, int typeId, int parts, int remain, bool caputred)
        {
            Id = id;
            TypeId = typeId;
            Parts = parts;
            Remain = remain;
            Caputred = caputred;
        }

        public RedPacketStatus CaputredStatus
        {
            get
            {
                if (Caputred)
                {
                    return RedPacketStatus.Captured;
                }
                return Remain > 0 ? RedPacketStatus.CanCaptured : RedPacketStatus.CanNotCaptured;
            }
        }
    }
}
