using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>Records what a model sends and answers with the message the test hands it.</summary>
    internal class RecordingNetService : INetService
    {
        public readonly List<object> Sent = new List<object>();
        public Cmds LastCmd;
        public TKCmds LastTKCmd;
        public Message Reply;
        public TKMessage TKReply;

        public void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        public void Disconnect() { }
        public void OnKicked() { }
        public void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }

        public void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            LastCmd = cmd;
            Sent.Add(value);
            if (Reply != null) replyCallback(Reply);
        }

        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback)
        {
            LastTKCmd = cmd;
            Sent.Add(value);
            if (TKReply != null) replyCallback(TKReply);
        }

        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback)
        {
            LastTKCmd = cmd;
            Sent.Add(value);
            if (TKReply != null) replyCallback(TKReply, Reply);
        }

        public T Last<T>() { return (T)Sent[Sent.Count - 1]; }
    }

    public class ActivitiesTests
    {
        private static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).Build();
        }

        private static Message Error()
        {
            return Reply(Cmds.ERROR, ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(Results.SERVER_ERROR).SetText("no").Build());
        }

        private static RecordingNetService Net<T>(SingletonModelBase<T> model) where T : new()
        {
            var net = new RecordingNetService();
            model.ModelNetService = net;
            return net;
        }

        private static Mail Mail(int id, long time)
        {
            return com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder().SetId(id).SetTitle("t" + id).SetBody("b").SetSender("s")
                .SetHead(1).SetTime(time).SetReadMarked(false).Build();
        }

        [Fact]
        public void Mail_TakeAttachments_SendsIdsAndMovesMailBehindUnread()
        {
            MailModel model = MailModel.Instance;
            var net = Net(model);
            model.Init(new List<Mail> { Mail(1, 200), Mail(2, 100) });
            net.Reply = Reply(Cmds.READ_MAIL, ReadMailRes.Msg, ReadMailRes.CreateBuilder().Build());
            bool ok = false;

            model.MarkMailReaded(new[] { 1 }, (success, rewards, msg) => ok = success);

            Assert.Equal(Cmds.READ_MAIL, net.LastCmd);
            Assert.Equal(new[] { 1 }, net.Last<ReadMailReq>().IdList);
            Assert.True(ok);
            Assert.Equal(2, model.Mails[0].Id);
            Assert.True(model.GetMailById(1).ReadMarked);
            Assert.Equal(1, model.GetNoMarkedMailNum());
        }

        [Fact]
        public void Mail_AlreadyTaken_RefusedWithoutRequest()
        {
            MailModel model = MailModel.Instance;
            var net = Net(model);
            model.Init(new List<Mail> { Mail(3, 1).ToBuilder().SetReadMarked(true).Build() });
            bool? ok = null;

            model.MarkMailReaded(new[] { 3 }, (success, rewards, msg) => ok = success);

            Assert.False(ok);
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void Chat_Login_SendsTokenAndKeepsBlacklistFlag()
        {
            ChatModel model = ChatModel.Instance;
            var net = Net(model);
            SingletonBase<NetModel>.Instance.LoginGameServerData = new GameServerData("s", "1", "127.0.0.1", 9001, 0);
            model.Connect("token-1");
            net.TKReply = TKMessage.CreateBuilder().SetCmd(TKCmds.LOGINRES)
                .SetExtension(TKLoginRes.Msg, TKLoginRes.CreateBuilder().SetIsBlackList(true).Build()).Build();
            bool ok = false;

            model.Login((success, msg) => ok = success);

            Assert.Equal(TKCmds.LOGIN, net.LastTKCmd);
            Assert.Equal("token-1", net.Last<TKLoginReq>().Token);
            Assert.True(ok);
            Assert.True(model.IsBlackList);

            // A blacklisted player's message is refused on the client.
            int before = net.Sent.Count;
            bool? sent = null;
            model.SendTalkMsg(TKChannel.WORLD, "hi", (success, msg) => sent = success);
            Assert.False(sent);
            Assert.Equal(before, net.Sent.Count);
            model.IsBlackList = false;
        }

        [Fact]
        public void Chat_WorldPush_IsQueuedAndHandedToListeners()
        {
            ChatModel model = ChatModel.Instance;
            int count = model.WorldTalks.Count;
            var talk = TKTalk.CreateBuilder().SetChannel(TKChannel.WORLD).SetMsg("hello")
                .SetRole(TKRole.CreateBuilder().SetRoleId(7).SetName("n").SetVip(0).SetPortrait(1)).Build();
            var push = TKMessage.CreateBuilder().SetCmd(TKCmds.MSGPUSH)
                .SetExtension(TKMsgPush.Msg, TKMsgPush.CreateBuilder().SetTkTalk(talk).Build()).Build();

            model.OnTalkServerPushMsg(push);

            Assert.Equal(count + 1, model.WorldTalks.Count);
            Assert.Equal("hello", model.WorldTalks.ToArray()[count].Text);
        }

        [Fact]
        public void Troops_PullInfo_OutOfTroopKeepsBossIds()
        {
            TroopModel model = TroopModel.Instance;
            var net = Net(model);
            net.Reply = Reply(Cmds.TROOP_INFO, TroopInfoRes.Msg, TroopInfoRes.CreateBuilder().SetInTroop(false).AddBossIds(5).AddBossIds(6).Build());
            bool ok = false;

            model.PullTroopInfo((success, msg) => ok = success);

            Assert.Equal(Cmds.TROOP_INFO, net.LastCmd);
            Assert.True(ok);
            Assert.False(model.IsInTroop);
            Assert.Equal(new[] { 5, 6 }, model.BossIds);
        }

        [Fact]
        public void Troops_PullInfo_ErrorResReportsFailure()
        {
            TroopModel model = TroopModel.Instance;
            var net = Net(model);
            net.Reply = Error();
            bool? ok = null;

            model.PullTroopInfo((success, msg) => ok = success);

            Assert.False(ok);
        }

        [Fact]
        public void Rankings_Pull_SendsTypeAndNumbersTheList()
        {
            RankingModel model = RankingModel.Instance;
            var net = Net(model);
            var res = GetRankingListRes.CreateBuilder().SetMyRanking(1)
                .AddTop(Ranking.CreateBuilder().SetName("a")).AddTop(Ranking.CreateBuilder().SetName("b")).Build();
            net.Reply = Reply(Cmds.GET_RANKING_LIST, GetRankingListRes.Msg, res);
            List<BaseRankingData> list = null;
            BaseRankingData mine = null;

            model.GetRankingList(RankingLists.LEVEL_RANKING, (info, l, m) => { list = l; mine = m; });

            Assert.Equal(RankingLists.LEVEL_RANKING, net.Last<GetRarnkingListReq>().Type);
            Assert.Equal(2, list.Count);
            Assert.Same(list[1], mine);
            Assert.Equal(2, mine.Ranking);
        }

        [Fact]
        public void DrawCards_PaidSingle_NotAffordableSendsNothing()
        {
            DrawCardModel model = DrawCardModel.Instance;
            var net = Net(model);
            PlayerModel.Instance.GoldNum = 0;
            model.SingleGoldDrawPrice = 100;
            ResponseInfo info = null;
            List<DrawResult> results = new List<DrawResult>();

            model.DrawSinglePaid(true, (ri, r) => { info = ri; results = r; });

            Assert.False(info.IsSuccess);
            Assert.Null(results);
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void DrawCards_FreeDraw_ErrorResLeavesFreeDrawUnused()
        {
            DrawCardModel model = DrawCardModel.Instance;
            var net = Net(model);
            net.Reply = Error();
            ResponseInfo info = null;

            model.FreeDraw(false, (ri, r) => info = ri);

            Assert.Equal(Cmds.FREE_DRAW, net.LastCmd);
            Assert.False(net.Last<FreeDrawReq>().UseGold);
            Assert.False(info.IsSuccess);
            Assert.False(model.AlreadyDiamondFreeDraw);
        }
    }
}
