// Stand-in for the game server (TCP, 4-byte length + Message). Each request gets a Message of the same cmd carrying
// the reply the client's callback reads: LoginRes from the role the token names, a default XxxRes for an XxxReq,
// the heart beat echoed, an ErrorRes for what it can't serve. A reply file DIR/<CMD>.txt (ReplyFiles) gives the XxxRes
// instead of the default; for LOGIN it is the base (the role's name, token and, if it gives none, level 1 still set here).
// It keeps no game rules.
using System.Net.Sockets;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.GameServer
{
    public class GameTcpServer : TcpServerBase
    {
        readonly Accounts m_Accounts;
        readonly Protocol<Message> m_Protocol = new Protocol<Message>();
        readonly ReplyFiles m_Files;

        /// <summary>repliesDir null: every cmd gets the default reply.</summary>
        public GameTcpServer(int port, Accounts accounts, string repliesDir = null) : base(port)
        {
            m_Accounts = accounts;
            m_Files = new ReplyFiles(repliesDir, typeof(Message).Assembly);
        }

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
                var given = LoginRes.CreateBuilder().SetRole((Role)m_Protocol.DefaultOf(typeof(Role))).BuildPartial();
                given = (LoginRes)m_Files.Read(request.Cmd.ToString(), given) ?? given;
                var r = Role.CreateBuilder(given.Role).SetName(role.Name);
                if (!r.HasLevel) r.SetLevel(1);
                var res = LoginRes.CreateBuilder(given).SetRole(r.BuildPartial()).SetToken(role.Token).BuildPartial();
                return builder.SetExtension(LoginRes.Msg, res).BuildPartial();
            }
            var reqType = m_Protocol.RequestOf(request, out _);
            // A request named apart from its reply (GetRarnkingListReq) is answered by the cmd's reply file.
            var resType = m_Protocol.ReplyTypeFor(reqType) ?? m_Files.TypeOf(request.Cmd.ToString());
            if (resType == null) return Error(request.Cmd, Results.SERVER_ERROR);
            var reply = m_Protocol.DefaultOf(resType);
            m_Protocol.SetExtension(builder, resType, m_Files.Read(request.Cmd.ToString(), reply) ?? reply);
            return builder.BuildPartial();
        }

        static Message Error(Cmds cmd, Results error) =>
            Message.CreateBuilder().SetCmd(cmd).SetExtension(ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(error).BuildPartial()).BuildPartial();
    }
}
