// Stand-in for the chat server (TCP, 4-byte length + TKMessage): answers a login with TKLoginRes for a token the game
// handed out, a sent message with TKMsgSendRes and then relays it back as a TKMsgPush (from the role logged in on that
// connection), the heart beat echoed, and a TKErrorRes for anything else.
using System.Net.Sockets;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.GameServer
{
    public class ChatTcpServer : TcpServerBase
    {
        readonly Accounts m_Accounts;
        readonly Protocol<TKMessage> m_Protocol = new Protocol<TKMessage>();
        // The role each connection logged in as, named as the sender of the messages it sends.
        readonly System.Collections.Concurrent.ConcurrentDictionary<NetworkStream, Accounts.RoleRecord> m_Roles = new System.Collections.Concurrent.ConcurrentDictionary<NetworkStream, Accounts.RoleRecord>();

        public ChatTcpServer(int port, Accounts accounts) : base(port) { m_Accounts = accounts; }

        protected override void Handle(NetworkStream client, byte[] body)
        {
            var request = TKMessage.CreateBuilder().MergeFrom(body, m_Protocol.Registry).BuildPartial();
            var reply = TKMessage.CreateBuilder().SetCmd(request.Cmd);
            if (request.Cmd == TKCmds.HEART_BEAT) { Framing.Write(client, request.ToByteArray()); return; }
            if (request.HasExtension(TKLoginReq.Msg))
            {
                var role = m_Accounts.ByToken(request.GetExtension(TKLoginReq.Msg).Token);
                Log.Write("chat LOGIN " + (role != null ? role.Name : "unknown token"));
                if (role != null) m_Roles[client] = role;
                Framing.Write(client, role != null
                    ? reply.SetExtension(TKLoginRes.Msg, TKLoginRes.CreateBuilder().SetIsBlackList(false).BuildPartial()).BuildPartial().ToByteArray()
                    : Error(TKResults.DATA_ERROR));
                return;
            }
            if (request.HasExtension(TKMsgSendReq.Msg))
            {
                var sent = request.GetExtension(TKMsgSendReq.Msg);
                Log.Write("chat MSGSEND " + sent.Text);
                Framing.Write(client, reply.SetExtension(TKMsgSendRes.Msg, TKMsgSendRes.DefaultInstance).BuildPartial().ToByteArray());
                var talk = TKTalk.CreateBuilder((TKTalk)m_Protocol.DefaultOf(typeof(TKTalk))).SetMsg(sent.Text).SetChannel(sent.Channel);
                if (m_Roles.TryGetValue(client, out var sender))
                    talk.SetRole(TKRole.CreateBuilder(talk.Role).SetRoleId(sender.Id).SetName(sender.Name).SetVip(sent.Vip).SetPortrait(sent.Portrait).BuildPartial());
                var push = TKMessage.CreateBuilder().SetCmd(TKCmds.MSGPUSH)
                    .SetExtension(TKMsgPush.Msg, TKMsgPush.CreateBuilder().SetTkTalk(talk.BuildPartial()).BuildPartial()).BuildPartial();
                Framing.Write(client, push.ToByteArray());
                return;
            }
            Log.Write("chat " + request.Cmd + " -> TKErrorRes");
            Framing.Write(client, Error(TKResults.SERVER_ERROR));
        }

        static byte[] Error(TKResults error) =>
            TKMessage.CreateBuilder().SetCmd(TKCmds.ERROR).SetExtension(TKErrorRes.Msg, TKErrorRes.CreateBuilder().SetError(error).BuildPartial()).BuildPartial().ToByteArray();
    }
}
