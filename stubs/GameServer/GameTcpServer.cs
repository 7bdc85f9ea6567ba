// Stand-in for the game server (TCP, 4-byte length + Message). Each request gets a Message of the same cmd carrying
// the reply the client's callback reads: LoginRes from the role the token names, a default XxxRes for an XxxReq,
// the heart beat echoed, an ErrorRes for what it can't serve. It keeps no game rules.
using System.Net.Sockets;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.GameServer
{
    public class GameTcpServer : TcpServerBase
    {
        readonly Accounts m_Accounts;
        readonly Protocol<Message> m_Protocol = new Protocol<Message>();

        public GameTcpServer(int port, Accounts accounts) : base(port) { m_Accounts = accounts; }

        protected override void Handle(NetworkStream client, byte[] body)
        {
            var request = Message.CreateBuilder().MergeFrom(body, m_Protocol.Registry).BuildPartial();
            if (request.Cmd == Cmds.HEART_BEAT) { Framing.Write(client, request.ToByteArray()); return; }
            var reply = Reply(request);
            Log.Write("game " + request.Cmd + " -> " + reply.Cmd + (reply.HasExtension(ErrorRes.Msg) ? " ErrorRes " + reply.GetExtension(ErrorRes.Msg).Error : ""));
            Framing.Write(client, reply.ToByteArray());
        }

        Message Reply(Message request)
        {
            var builder = Message.CreateBuilder().SetCmd(request.Cmd);
            if (request.HasExtension(LoginReq.Msg))
            {
                var role = m_Accounts.ByToken(request.GetExtension(LoginReq.Msg).Token);
                if (role == null) return Error(request.Cmd, Results.DATA_ERROR);
                var res = LoginRes.CreateBuilder()
                    .SetRole(Role.CreateBuilder((Role)m_Protocol.DefaultOf(typeof(Role))).SetName(role.Name).SetLevel(1).BuildPartial())
                    .SetToken(role.Token).BuildPartial();
                return builder.SetExtension(LoginRes.Msg, res).BuildPartial();
            }
            var reqType = m_Protocol.RequestOf(request, out _);
            var resType = m_Protocol.ReplyTypeFor(reqType);
            if (resType == null) return Error(request.Cmd, Results.SERVER_ERROR);
            m_Protocol.SetExtension(builder, resType, m_Protocol.DefaultOf(resType));
            return builder.BuildPartial();
        }

        static Message Error(Cmds cmd, Results error) =>
            Message.CreateBuilder().SetCmd(cmd).SetExtension(ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(error).BuildPartial()).BuildPartial();
    }
}
