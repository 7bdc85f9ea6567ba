/*
 * Builds the chat-entry record that ChatModel stores and hands to its listeners. GetChatDetail
 * turns a push message into either a plain talk entry or a troop-invite subclass, and the
 * red-packet subclass uses the short constructor, so all chat entries share these fields.
 */
namespace DalneLio.Px
{
    using com.zenvovex.chat.protocol.protobuf;
    using System;

    public class ChatDetailBaseData
    {
        public string Text;
        public string Name;
        public int RoleId;
        public int Vip;
        public int Portrait;
        public int Head;
        public ChatMsgType Type;
        public TKChannel TKChannel;

        public ChatDetailBaseData(int roleId, int head, int portrait, int vip, string name, string text, TKChannel channel, ChatMsgType type)
        {
            this.RoleId = roleId;
            this.Head = head;
            this.Portrait = portrait;
            this.Vip = vip;
            this.Text = text;
            this.Name = name;
            this.TKChannel = channel;
            this.Type = type;
        }

        /// <summary>
        /// Used for entries that have no sending role. RoleId, Portrait and Vip are set to -1, Name
        /// starts empty for subclasses to replace, and Head keeps its default of zero.
        /// </summary>
        public ChatDetailBaseData(string text, TKChannel channel, ChatMsgType type)
        {
            this.RoleId = -1;
            this.Portrait = -1;
            this.Vip = -1;
            this.Name = string.Empty;
            this.Text = text;
            this.TKChannel = channel;
            this.Type = type;
        }

        public static ChatDetailBaseData GetChatDetail(TKMsgPush pushMsg)
        {
            if (pushMsg.HasTkTalk)
            {
                TKTalk tkTalk = pushMsg.TkTalk;
                return new ChatDetailBaseData(tkTalk.Role.RoleId, tkTalk.Role.Portrait, tkTalk.Role.Portrait, tkTalk.Role.Vip, tkTalk.Role.Name, tkTalk.Msg, tkTalk.Channel, ChatMsgType.General);
            }
            if (pushMsg.HasTkTroopInvite)
            {
                return new ChatDetailTroopData(pushMsg.TkTroopInvite);
            }
            // Reached when the push carries neither a talk nor a troop invite; ChatModel treats
            // the null result as an error and only logs it.
            Debug.LogError(new object[] { "No Extension With TkMsgPush" });
            return null;
        }
    }
}
