/*
 * Chat entry for a troop invite. It carries the sender role and message from the invite, plus the
 * troop key, troop id and boss id.
 */
namespace DalneLio.Px
{
    using com.zenvovex.chat.protocol.protobuf;

    public class ChatDetailTroopData : ChatDetailBaseData
    {
        public int TroopKey;
        public int TroopId;
        public int BossId;

        /// <summary>
        /// The channel comes from the invite itself, so the queue ChatModel files this entry into
        /// follows whatever channel the server set.
        /// </summary>
        public ChatDetailTroopData(TKTroopInvite netData) : base(netData.Role.RoleId, netData.Role.Portrait, netData.Role.Portrait, netData.Role.Vip, netData.Role.Name, netData.Msg, netData.Channel, ChatMsgType.Troop)
        {
            this.TroopId = netData.Id;
            this.TroopKey = netData.Key;
            this.BossId = netData.BossId;
        }
    }
}
