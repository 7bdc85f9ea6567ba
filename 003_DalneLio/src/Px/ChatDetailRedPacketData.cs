/*
 * Makes guild-channel chat entries that announce red packets, with one constructor per notice
 * type. IsSystemRedPacket records which notice produced the entry.
 */
namespace DalneLio.Px
{
    using com.zenvovex.chat.protocol.protobuf;
    using System;

    public class ChatDetailRedPacketData : ChatDetailBaseData
    {
        public bool IsSystemRedPacket;

        /// <summary>
        /// The text is built from the sender's name and the name of the red-packet template looked
        /// up by the notice's type id. Name is then overwritten with the system sender name.
        /// </summary>
        public ChatDetailRedPacketData(TKRedBagNotice netData) : base(TxtConst.MsgRedBag.Formatted(new object[] { netData.Role.Name, SingletonBase<TemplateCenter>.Instance.GetRedPacketTemplateByTypeId(netData.Type).Name }), TKChannel.GUILD, ChatMsgType.RedPacket)
        {
            this.IsSystemRedPacket = false;
            base.Name = TxtConst.ChatSystemMsgName;
        }

        public ChatDetailRedPacketData(TKSysRedBagNotice netData) : base(TxtConst.MsgSysRedBag, TKChannel.GUILD, ChatMsgType.RedPacket)
        {
            this.IsSystemRedPacket = true;
            base.Name = TxtConst.ChatSystemMsgName;
        }
    }
}
