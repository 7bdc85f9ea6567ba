// Stand-in for the chat server (TCP, 4-byte length + TKMessage): answers a login with TKLoginRes for a token the game
// handed out, a sent message with TKMsgSendRes and then relays it back as a TKMsgPush (from the role logged in on that
// connection; a troop invite, one with a room key, as a TKTroopInvite), the heart beat echoed, a result request
// (TKResultReq) with a TKResultRes holding the game server's Message its key names: the key is a game cmd (e.g.
// BATTLE_VIDEO) and the reply folder's file of that cmd (ReplyFiles, BATTLE_VIDEO.txt) gives its XxxRes; and a
// TKErrorRes for anything else (a key with no file too).
using System;
using System.Net.Sockets;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.GameServer
{
    public class ChatTcpServer : TcpServerBase
    {
        readonly Accounts m_Accounts;
        readonly Protocol<TKMessage> m_Protocol = new Protocol<TKMessage>();
        readonly Protocol<Message> m_Game = new Protocol<Message>();
        readonly ReplyFiles m_Files;
        // The role each connection logged in as, named as the sender of the messages it sends.
        readonly System.Collections.Concurrent.ConcurrentDictionary<NetworkStream, Accounts.RoleRecord> m_Roles = new System.Collections.Concurrent.ConcurrentDictionary<NetworkStream, Accounts.RoleRecord>();

        /// <summary>repliesDir: the game server's reply folder the result requests are answered from (null: none).</summary>
        public ChatTcpServer(int port, Accounts accounts, string repliesDir = null) : base(port)
        {
            m_Accounts = accounts;
            m_Files = new ReplyFiles(repliesDir, typeof(Message).Assembly);
        }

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
                var relayed = !sent.HasKey ? TKMsgPush.CreateBuilder().SetTkTalk(talk.BuildPartial())
                    // a troop invite: relayed as one, with its room
                    : TKMsgPush.CreateBuilder().SetTkTroopInvite(TKTroopInvite.CreateBuilder((TKTroopInvite)m_Protocol.DefaultOf(typeof(TKTroopInvite)))
                        .SetRole(talk.Role).SetMsg(sent.Text).SetChannel(sent.Channel).SetKey(sent.Key).SetId(sent.Id).SetBossId(sent.BossId).BuildPartial());
                var push = TKMessage.CreateBuilder().SetCmd(TKCmds.MSGPUSH)
                    .SetExtension(TKMsgPush.Msg, relayed.BuildPartial()).BuildPartial();
                Framing.Write(client, push.ToByteArray());
                return;
            }
            if (request.HasExtension(TKResultReq.Msg))
            {
                string key = request.GetExtension(TKResultReq.Msg).ResultsKey;
                var type = m_Files.TypeOf(key);
                Log.Write("chat RESULT " + key + " -> " + (type != null ? type.Name : "TKErrorRes"));
                if (type == null || !Enum.TryParse<Cmds>(key, out var cmd)) { Framing.Write(client, Error(TKResults.DATA_ERROR)); return; }
                var res = m_Game.DefaultOf(type);
                var message = Message.CreateBuilder().SetCmd(cmd);
                m_Game.SetExtension(message, type, m_Files.Read(key, res) ?? res);
                var result = TKResultRes.CreateBuilder().SetResult(message.BuildPartial().ToByteString()).BuildPartial();
                Framing.Write(client, reply.SetExtension(TKResultRes.Msg, result).BuildPartial().ToByteArray());
                return;
            }
            Log.Write("chat " + request.Cmd + " -> TKErrorRes");
            Framing.Write(client, Error(TKResults.SERVER_ERROR));
        }

        static byte[] Error(TKResults error) =>
            TKMessage.CreateBuilder().SetCmd(TKCmds.ERROR).SetExtension(TKErrorRes.Msg, TKErrorRes.CreateBuilder().SetError(error).BuildPartial()).BuildPartial().ToByteArray();
    }
}
