/*
 * Drives the guild models through a fake network and checks both the requests they send and the
 * state they keep afterwards. GuildFakeNet records each outgoing command and payload, and answers
 * at once with the next queued reply. A test therefore queues its replies first, calls a model
 * method, and then reads the recorded requests and the model's fields. The constructor resets the
 * model singletons, points them at the fake, and fills the templates and player fields the rules
 * read. When the client refuses an action, the test checks that nothing was sent. A few tests call
 * data-building or view code directly, with no network.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>
    /// Answers each game request with the next queued Message and keeps what was sent.
    /// </summary>
    class GuildFakeNet : INetService
    {
        /// <summary>
        /// Holds every request in the order sent. TK requests are stored under their game response
        /// command, not their TK command.
        /// </summary>
        public readonly List<KeyValuePair<Cmds, object>> Sent = new List<KeyValuePair<Cmds, object>>();
        /// <summary>
        /// Replies are handed out first in, first out, one per request. When the queue is empty the
        /// callback is not called at all.
        /// </summary>
        public readonly Queue<Message> Replies = new Queue<Message>();

        /// <summary>
        /// Casts the newest payload; it throws if nothing was sent or if the payload is of another
        /// type.
        /// </summary>
        public T Last<T>() { return (T)Sent[Sent.Count - 1].Value; }

        public void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            Sent.Add(new KeyValuePair<Cmds, object>(cmd, value));
            // The reply callback runs inside the request call, so the model's response handling is
            // finished by the time the model method returns.
            if (Replies.Count > 0) replyCallback(Replies.Dequeue());
        }

        /// <summary>
        /// The connection calls do nothing; the tests only exercise request and reply.
        /// </summary>
        public void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        public void Disconnect() { }
        public void OnKicked() { }
        public void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback) { }
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback)
        {
            // Records resCmd, so a test can check which game response a TK request waits for.
            Sent.Add(new KeyValuePair<Cmds, object>(resCmd, value));
            // The TK message argument is null; only the game Message reply reaches the callback.
            if (Replies.Count > 0) replyCallback(null, Replies.Dequeue());
        }
    }
    /// <summary>
    /// The guild area's models as the views call them: what each request carries and what the
    /// model holds once a response Message comes back.
    /// </summary>
    [Collection("GameModels")]
    public class GuildTests : IDisposable
    {
        /// <summary>
        /// Role id of the player. It is also used as a member id and in the role and video names of
        /// the match tests.
        /// </summary>
        const int Me = 1;
        /// <summary>
        /// One fake is shared by every model in a test, so Sent interleaves the requests from all
        /// of them.
        /// </summary>
        readonly GuildFakeNet _net = new GuildFakeNet();

        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs before every one. Tests
        /// in the GameModels collection do not run in parallel, which matters because the models
        /// are shared singletons.
        /// </summary>
        public GuildTests()
        {
            // DisposeAll is called before and after each test. The templates and player fields
            // below are set again each time, so every test starts from the same setup.
            ApplicationController.DisposeAll();
            TemplateCenter tc = TemplateCenter.Instance;
            tc.NodeViewUnlockDic = new Dictionary<NodeViewEnum, NodeViewUnlockTemplate>();
            // CreateGuildDiamonds 500 is the price the create test charges (800 − 500 = 300).
            // ResearchDiamondCost 50 is more than the 10 diamonds in the research test.
            tc.GuildConfig = new GuildConfigTemplate { CreateGuildDiamonds = 500, DayResearchExp = 100, MaxResearchTimes = 2, ResearchDiamondCost = 50, ResearchGoldCost = 1000, DiamondResearchExp = 10, GoldResearchExp = 5 };
            tc.GuildResearchListDic = new Dictionary<GuildResearchTypes, List<GuildResearchTemplate>>();
            // Every research type gets the same two levels, so a lookup by any type finds a list.
            foreach (GuildResearchTypes type in Enum.GetValues(typeof(GuildResearchTypes)))
            {
                tc.GuildResearchListDic[type] = new List<GuildResearchTemplate>
                {
                    new GuildResearchTemplate { Level = 1, NextLevelExp = 100, Values = new List<int> { 2 } },
                    new GuildResearchTemplate { Level = 2, NextLevelExp = 200, Values = new List<int> { 3 } },
                };
            }
            // The player's role id equals Me, which LoadGuild names as leader.
            PlayerModel.Instance.RoleId = Me;
            PlayerModel.Instance.Level = 30;
            PlayerModel.Instance.NickName = "me";
            GuildModel.Instance.ModelNetService = _net;
            GuildRedPacketModel.Instance.ModelNetService = _net;
            GuildSlotsModel.Instance.ModelNetService = _net;
            GuildTrainingModel.Instance.ModelNetService = _net;
            GuildMatchModel.Instance.ModelNetService = _net;
            NetModel.Instance.ModelNetService = _net;
        }

        public void Dispose()
        {
            ApplicationController.DisposeAll();
        }

        /// <summary>
        /// BuildPartial skips the required-field check, so a reply may leave required fields unset.
        /// </summary>
        static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).BuildPartial();
        }

        /// <summary>
        /// An envelope with the error command and an ErrorRes that holds only the code.
        /// </summary>
        static Message Error(Results error)
        {
            return Message.CreateBuilder().SetCmd(Cmds.ERROR).SetExtension(ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(error).BuildPartial()).BuildPartial();
        }

        /// <summary>
        /// Apart from id and name, needApprove is the only value that differs between the guilds
        /// the tests build.
        /// </summary>
        static GuildSummary Summary(int id, string name, bool needApprove)
        {
            return GuildSummary.CreateBuilder().SetGuildId(id).SetName(name).SetBadge(1).SetLevel(2).SetLeader("boss")
                .SetJoinLevel(10).SetNeedApprove(needApprove).SetRating(99).BuildPartial();
        }

        /// <summary>
        /// Contribute is derived as roleId × 10, for example 30 for member 3.
        /// </summary>
        static GuildMember Member(int roleId, string name)
        {
            return GuildMember.CreateBuilder().SetRoleId(roleId).SetName(name).SetLevel(20).SetContribute(roleId * 10).BuildPartial();
        }

        /// <summary>Loads a guild of three (the player leads) through the GuildInfo response.</summary>
        void LoadGuild(params int[] viceLeaders)
        {
            // Guild 9, with the player (Me) as leader and members 1, 2 and 3. Ranking 0 is what
            // GuildInfoMarksTheLeaderViceLeadersAndThePlayer reads back as 1.
            GuildInfo.Builder info = GuildInfo.CreateBuilder().SetGuildId(9).SetName("Stars").SetLeader(Me).SetBadge(2)
                .SetRanking(0).SetTodayExp(10).AddMembers(Member(Me, "me")).AddMembers(Member(2, "two")).AddMembers(Member(3, "three"));
            // Vice leaders come only from the arguments, so LoadGuild() gives a guild with none.
            info.AddRangeViceLeader(viceLeaders);
            _net.Replies.Enqueue(Reply(Cmds.GUILD_INFO, GuildInfoRes.Msg, GuildInfoRes.CreateBuilder().SetData(info.BuildPartial()).BuildPartial()));
            ResponseInfo result = null;
            GuildModel.Instance.GuildInfo(ri => result = ri);
            // The fake replied inside the GuildInfo call, so result is already set. It would still
            // be null if no reply had been queued.
            Assert.True(result.IsSuccess);
            // Set directly, so the tests start as members whatever GuildInfo itself sets.
            GuildModel.Instance.HasGuild = true;
        }

        [Fact]
        public void GuildListFillsTheCachedSummaries()
        {
            GuildListRes res = GuildListRes.CreateBuilder().SetStamp(5).SetEnd(true)
                .AddGuilds(Summary(7, "Stars", true)).AddGuilds(Summary(8, "Moons", false)).BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.GUILD_LIST, GuildListRes.Msg, res));
            bool reset = false, end = false;

            // The lambda keeps the two flags the callback reports; Begin 0 and Length 20 are
            // checked below as sent.
            GuildModel.Instance.GetGuildList(0, 20, true, (ri, r, e) => { reset = r; end = e; });

            GuildListReq req = _net.Last<GuildListReq>();
            Assert.Equal(Cmds.GUILD_LIST, _net.Sent[0].Key);
            Assert.Equal(0, req.Begin);
            Assert.Equal(20, req.Length);
            List<GuildSummaryData> list = GuildModel.Instance.GuildSummaryDataList;
            Assert.Equal(2, list.Count);
            Assert.Equal("Moons", list[1].Name);
            // Moons, the second entry, gets GuildRanking 2 while both summaries carry rating 99,
            // so the test expects the list position, not the rating.
            Assert.Equal(2, list[1].GuildRanking);
            // Moons needs no approval, and its apply state is expected to be Add.
            Assert.Equal(PlayerGuildCanActionState.Add, list[1].ApplyState);
            Assert.True(reset);
            Assert.True(end);
        }

        [Fact]
        public void SearchReturnsTheFoundGuildsWithoutCachingThem()
        {
            _net.Replies.Enqueue(Reply(Cmds.GUILD_SEARCH, GuildSearchRes.Msg, GuildSearchRes.CreateBuilder().AddSummary(Summary(7, "Stars", true)).BuildPartial()));
            List<GuildSummaryData> found = null;

            GuildModel.Instance.GuildSearch("Sta", (ri, list) => found = list);

            Assert.Equal("Sta", _net.Last<GuildSearchReq>().Text);
            Assert.Single(found);
            Assert.Equal(7, found[0].GuildId);
            // Search results go only to the callback; the cached summary list stays empty.
            Assert.Empty(GuildModel.Instance.GuildSummaryDataList);
        }

        [Fact]
        public void CreateChargesDiamondsJoinsAndAsksForTheGuildInfo()
        {
            // Gives the create limit a default config and no level-based limit tables.
            TemplateCenter.Instance.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            TemplateCenter.Instance.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate> { { Limits.CREATE_GUILD_LMT, new LimitConfigTemplate() } };
            PlayerModel.Instance.DiamondNum = 800;
            _net.Replies.Enqueue(Reply(Cmds.GUILD_CREATE, GuildCreateRes.Msg, GuildCreateRes.CreateBuilder().SetToken("tok").SetFiledWorkTaskId(4).BuildPartial()));

            GuildModel.Instance.GuildCreate("Stars", 3, ri => { });

            GuildCreateReq req = (GuildCreateReq)_net.Sent[0].Value;
            Assert.Equal("Stars", req.Name);
            Assert.Equal(3, req.Badge);
            Assert.True(GuildModel.Instance.HasGuild);
            Assert.Equal("tok", GuildModel.Instance.GuildToken);
            // 500 diamonds are charged from the GuildConfig set in the constructor: 800 − 500 =
            // 300.
            Assert.Equal(300, PlayerModel.Instance.DiamondNum);
            // The field work task id from the create reply ends up in GuildFieldWorkModel.
            Assert.Equal(4, GuildFieldWorkModel.Instance.TaskId);
            // A GUILD_INFO request follows the create. No second reply is queued, so that request
            // stays unanswered.
            Assert.Equal(Cmds.GUILD_INFO, _net.Sent[1].Key);
        }

        [Fact]
        public void CreateWithoutEnoughDiamondsSendsNothing()
        {
            TemplateCenter.Instance.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            TemplateCenter.Instance.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate> { { Limits.CREATE_GUILD_LMT, new LimitConfigTemplate() } };
            // 100 is below the 500 that creating costs.
            PlayerModel.Instance.DiamondNum = 100;
            ResponseInfo result = null;

            GuildModel.Instance.GuildCreate("Stars", 3, ri => result = ri);

            // The refusal comes back through the callback without any request reaching the fake.
            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Empty(_net.Sent);
            Assert.False(GuildModel.Instance.HasGuild);
        }

        [Fact]
        public void ApplyThatPassesJoinsTheGuild()
        {
            _net.Replies.Enqueue(Reply(Cmds.GUILD_APPLY, GuildApplyRes.Msg, GuildApplyRes.CreateBuilder().SetPass(true).SetToken("t2").SetFiledWorkTaskId(1).BuildPartial()));
            bool joined = false;

            GuildModel.Instance.GuildApply(7, (ri, pass) => joined = pass);

            Assert.Equal(7, _net.Last<GuildApplyReq>().GuildId);
            Assert.True(joined);
            Assert.True(GuildModel.Instance.HasGuild);
            // GuildId is expected to be the requested id 7; the apply reply carries no guild id.
            Assert.Equal(7, GuildModel.Instance.GuildId);
        }

        [Fact]
        public void ApplyBelowTheUnlockLevelIsRefused()
        {
            // The constructor set level 30; dropping it to 0 makes the level check fail.
            PlayerModel.Instance.Level = 0;
            ResponseInfo result = null;

            GuildModel.Instance.GuildApply(7, (ri, pass) => result = ri);

            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Empty(_net.Sent);
        }

        [Fact]
        public void ApprovingAnApplicationRemovesItFromTheList()
        {
            LoadGuild();
            GuildApplicationListRes list = GuildApplicationListRes.CreateBuilder().SetNeedApprove(true).SetLevelRequired(15)
                .AddList(JoinGuildApplication.CreateBuilder().SetApplyId(41).SetName("a").BuildPartial())
                .AddList(JoinGuildApplication.CreateBuilder().SetApplyId(42).SetName("b").BuildPartial()).BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.GUILD_APPLICATION_LIST, GuildApplicationListRes.Msg, list));
            GuildModel.Instance.GuildApplicationList(ri => { });
            // HaveApply reflects the two pending applications, and ApplyNeedLevel takes the
            // reply's required level of 15.
            Assert.True(GuildModel.Instance.HaveApply);
            Assert.Equal(15, GuildModel.Instance.ApplyNeedLevel);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_APPROVAL, GuildApproveRes.Msg, GuildApproveRes.CreateBuilder().BuildPartial()));
            GuildModel.Instance.GuildApprove(41, ri => { });

            GuildApproveReq req = _net.Last<GuildApproveReq>();
            // A single approval still goes out as a list of ids, with Approval true.
            Assert.Equal(new[] { 41 }, req.ApplyIdsList);
            Assert.True(req.Approval);
            // Only application 41 is removed; 42 stays.
            Assert.Single(GuildModel.Instance.GuildApplicationDataList);
            Assert.Equal(42, GuildModel.Instance.GuildApplicationDataList[0].ApplyId);
        }

        [Fact]
        public void GuildInfoMarksTheLeaderViceLeadersAndThePlayer()
        {
            // Member 3 is made vice leader.
            LoadGuild(3);

            GuildModel model = GuildModel.Instance;
            Assert.Equal("Stars", model.Name);
            // The reply set ranking 0, and the model is expected to report 1.
            Assert.Equal(1, model.Ranking);
            Assert.Equal(3, model.MemberList.Count);
            Assert.Equal(GuildMemberJob.Leader, model.PlayerJob);
            Assert.Equal(GuildMemberJob.ViceLeader, model.GetMemberDataById(3).Job);
            Assert.Equal(1, model.Level);
            Assert.Equal(2, model.MaxMemberNum);
        }

        [Fact]
        public void PromoteDemoteKickAndHandOver()
        {
            LoadGuild();
            GuildModel model = GuildModel.Instance;

            // Each step queues its reply just before its call, because the fake uses up one reply
            // per request.
            _net.Replies.Enqueue(Reply(Cmds.GUILD_PROMOTION, GuildPromotionRes.Msg, GuildPromotionRes.CreateBuilder().BuildPartial()));
            model.GuildPromotion(2, ri => { });
            Assert.Equal(2, _net.Last<GuildPromotionReq>().RoleId);
            Assert.Equal(GuildMemberJob.ViceLeader, model.GetMemberDataById(2).Job);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_DEMOTION, GuildDemotionRes.Msg, GuildDemotionRes.CreateBuilder().BuildPartial()));
            model.GuildDemotion(2, ri => { });
            Assert.Equal(GuildMemberJob.Normal, model.GetMemberDataById(2).Job);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_KICK, GuildKickRes.Msg, GuildKickRes.CreateBuilder().BuildPartial()));
            model.GuildKick(3, ri => { });
            Assert.Equal(3, _net.Last<GuildKickReq>().RoleId);
            // The kicked member leaves the list, so three members become two.
            Assert.Null(model.GetMemberDataById(3));
            Assert.Equal(2, model.MemberList.Count);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_DEMISE, GuildDemiseRes.Msg, GuildDemiseRes.CreateBuilder().BuildPartial()));
            model.GuildDemise(2, ri => { });
            // After the handover, member 2 is leader and the player a normal member. CurrentLeader
            // is the same object that GetMemberDataById returns.
            Assert.Equal(GuildMemberJob.Leader, model.GetMemberDataById(2).Job);
            Assert.Equal(GuildMemberJob.Normal, model.PlayerJob);
            Assert.Same(model.GetMemberDataById(2), model.CurrentLeader);
        }

        [Fact]
        public void ThirdViceLeaderIsRefusedWithoutARequest()
        {
            // Both other members are already vice leaders.
            LoadGuild(2, 3);
            // The count is taken after LoadGuild, whose own GUILD_INFO request is already in Sent.
            int sent = _net.Sent.Count;
            ResponseInfo result = null;

            GuildModel.Instance.GuildPromotion(2, ri => result = ri);

            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Equal(sent, _net.Sent.Count);
        }

        [Fact]
        public void DissolveNeedsTheLeaderAloneAndQuitLeavesTheGuild()
        {
            LoadGuild();
            ResponseInfo result = null;
            // The player leads, but two other members remain, so dissolving is refused and the
            // guild is kept.
            GuildModel.Instance.GuildDissolve(ri => result = ri);
            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.True(GuildModel.Instance.HasGuild);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_QUIT, GuildQuitRes.Msg, GuildQuitRes.CreateBuilder().BuildPartial()));
            // Quitting is sent here, and HasGuild clears once the reply arrives.
            GuildModel.Instance.GuildQuit(ri => result = ri);
            Assert.True(result.IsSuccess);
            Assert.False(GuildModel.Instance.HasGuild);
        }

        [Fact]
        public void AnErrorResOutOfGuildClearsMembership()
        {
            LoadGuild();
            // The error envelope with OUT_GUILD takes the place of the kick reply.
            _net.Replies.Enqueue(Error(Results.OUT_GUILD));
            ResponseInfo result = null;

            GuildModel.Instance.GuildKick(2, ri => result = ri);

            // The error code comes back as the OUT_GUILD request status.
            Assert.Equal(RequestStatus.OUT_GUILD, result.Status);
            Assert.False(GuildModel.Instance.HasGuild);
            // Membership is cleared, but the member list stays as loaded, so member 2 is still
            // found.
            Assert.NotNull(GuildModel.Instance.GetMemberDataById(2));
        }

        [Fact]
        public void AnnouncementAndSettingsAreSentAndKept()
        {
            // No guild is loaded here; the test only checks what is sent and what is kept.
            _net.Replies.Enqueue(Reply(Cmds.GUILD_ANNOUNCE, GuildAnnounceRes.Msg, GuildAnnounceRes.CreateBuilder().BuildPartial()));
            GuildModel.Instance.GuildAnnounce("hello all", ri => { });
            Assert.Equal("hello all", _net.Last<GuildAnnounceReq>().Text);

            _net.Replies.Enqueue(Reply(Cmds.GUILD_SET, GuildSetRes.Msg, GuildSetRes.CreateBuilder().BuildPartial()));
            GuildModel.Instance.GuildSet(25, true, ri => { });
            GuildSetReq req = _net.Last<GuildSetReq>();
            Assert.Equal(25, req.Level);
            Assert.True(req.NeedApprove);
            // The settings are copied to the model after the reply: join level 25 and approval on.
            Assert.Equal(25, GuildModel.Instance.ApplyNeedLevel);
            Assert.True(GuildModel.Instance.ApplyNeedAproval);
        }

        [Fact]
        public void ResearchThatCannotBePaidIsRefused()
        {
            LoadGuild();
            // TRAIN_EXP is available from guild level 1.
            TemplateCenter.Instance.GuildResearchConfigTemplateDic = new Dictionary<GuildResearchTypes, GuildResearchConfigTemplate>
            {
                { GuildResearchTypes.TRAIN_EXP, new GuildResearchConfigTemplate { ReqiredLevel = 1 } }
            };
            // 10 diamonds are below the ResearchDiamondCost of 50 set in the constructor.
            PlayerModel.Instance.DiamondNum = 10;
            int sent = _net.Sent.Count;
            ResponseInfo result = null;

            GuildModel.Instance.GuildResearch(GuildResearchTypes.TRAIN_EXP, true, ri => result = ri);

            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Equal(sent, _net.Sent.Count);
        }

        [Fact]
        public void RedPacketListSplitsSystemAndMemberPacketsAndHistory()
        {
            LoadGuild();
            // Template type 5 exists only under DIAMOND; GOLD is given an empty entry.
            TemplateCenter.Instance.RedPacketDics = new Dictionary<Articles, Dictionary<int, RedPacketTemplate>>
            {
                { Articles.DIAMOND, new Dictionary<int, RedPacketTemplate> { { 5, new RedPacketTemplate { TypeId = 5, ArticleType = Articles.DIAMOND, Total = 100, Parts = 4 } } } },
                { Articles.GOLD, new Dictionary<int, RedPacketTemplate>() },
            };
            // One system packet, two member packets (ids 2 and 3), and a history entry for packet
            // 3.
            GuildRedPacketListRes res = GuildRedPacketListRes.CreateBuilder()
                .AddGuildPackets(GuildRedPacket.CreateBuilder().SetId(1).SetType(5).SetTotal(300).SetParts(10).SetRemain(3).BuildPartial())
                .AddPackets(RedPacketSummary.CreateBuilder().SetId(2).SetType(5).SetSender("two").SetParts(4).SetRemain(2).BuildPartial())
                .AddPackets(RedPacketSummary.CreateBuilder().SetId(3).SetType(5).SetSender("three").SetParts(4).SetRemain(1).BuildPartial())
                .AddHistorys(RedPacketHistory.CreateBuilder().SetId(3).SetType(5).SetSender("three").SetAmount(30).SetSystem(false).BuildPartial())
                .BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.GUILD_RED_PACKET_LIST, GuildRedPacketListRes.Msg, res));

            GuildRedPacketModel.Instance.GuildRedPacketList(ri => { });

            GuildRedPacketModel model = GuildRedPacketModel.Instance;
            Assert.Single(model.GuildRedPackDatas);
            Assert.Equal(300, model.GuildRedPackDatas[0].Total);
            Assert.Equal(2, model.MemberRedPacketDatas.Count);
            // Packet 2 is expected as CanCaptured, and packet 3, which also appears in the
            // history, as Captured.
            Assert.Equal(RedPacketStatus.CanCaptured, model.MemberRedPacketDatas[0].CaputredStatus);
            Assert.Equal(RedPacketStatus.Captured, model.MemberRedPacketDatas[1].CaputredStatus);
            // With packet 2 still open, the red dot flag is expected to be on.
            Assert.True(model.RedDotCaputred);
            Assert.Single(model.RedPacketHistoryDatas);
            Assert.Equal(30, model.RedPacketHistoryDatas[0].Amount);
            // The history entry carries only type 5. Its ArticleType is expected to be DIAMOND,
            // the only article under which type 5 exists.
            Assert.Equal(Articles.DIAMOND, model.RedPacketHistoryDatas[0].ArticleType);
        }

        [Fact]
        public void GrabbingPastTheDailyLimitIsRefused()
        {
            LoadGuild();
            TemplateCenter.Instance.RedPacketDics = new Dictionary<Articles, Dictionary<int, RedPacketTemplate>>
            {
                { Articles.DIAMOND, new Dictionary<int, RedPacketTemplate> { { 5, new RedPacketTemplate { TypeId = 5, ArticleType = Articles.DIAMOND } } } },
                { Articles.GOLD, new Dictionary<int, RedPacketTemplate>() },
            };
            GuildRedPacketListRes res = GuildRedPacketListRes.CreateBuilder()
                .AddPackets(RedPacketSummary.CreateBuilder().SetId(2).SetType(5).SetSender("two").SetParts(4).SetRemain(2).BuildPartial()).BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.GUILD_RED_PACKET_LIST, GuildRedPacketListRes.Msg, res));
            GuildRedPacketModel.Instance.GuildRedPacketList(ri => { });
            // InitByNetData(2, 0) leaves LastCaptureTimes at 0, as the first assert checks.
            GuildRedPacketModel.Instance.InitByNetData(2, 0);
            int sent = _net.Sent.Count;
            ResponseInfo result = null;

            // Packet 2 is open, but with no captures left the grab is refused before any request
            // goes out.
            GuildRedPacketModel.Instance.GuildRedPacketCapture(2, (ri, item) => result = ri);

            Assert.Equal(0, GuildRedPacketModel.Instance.LastCaptureTimes);
            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Equal(sent, _net.Sent.Count);
        }

        [Fact]
        public void SendingARedPacketNeedsItsCostThenChargesIt()
        {
            LoadGuild();
            TemplateCenter.Instance.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            // The send limit gets a default value of 1.
            TemplateCenter.Instance.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate> { { Limits.SEND_GUILD_RED_PACKET_LMT, new LimitConfigTemplate { DefaultValue = 1 } } };
            // Sending this template costs 100 diamonds.
            RedPacketTemplate template = new RedPacketTemplate { TypeId = 5, ArticleType = Articles.DIAMOND, Name = "big", Cost = DiamondItemModel.Create(100) };
            TemplateCenter.Instance.RedPacketDics = new Dictionary<Articles, Dictionary<int, RedPacketTemplate>>
            {
                { Articles.DIAMOND, new Dictionary<int, RedPacketTemplate> { { 5, template } } },
                { Articles.GOLD, new Dictionary<int, RedPacketTemplate>() },
            };
            // 60 diamonds cannot pay the cost of 100, so the first send is refused and nothing is
            // sent.
            PlayerModel.Instance.DiamondNum = 60;
            int sent = _net.Sent.Count;
            ResponseInfo result = null;
            GuildRedPacketModel.Instance.GuildRedPacketSend(Articles.DIAMOND, 5, ri => result = ri);
            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Equal(sent, _net.Sent.Count);

            // With 160 diamonds the send goes out and the cost is charged: 160 − 100 = 60.
            PlayerModel.Instance.DiamondNum = 160;
            _net.Replies.Enqueue(Reply(Cmds.GUILD_RED_PACKET_SEND, GuildRedPacketSendRes.Msg, GuildRedPacketSendRes.CreateBuilder().BuildPartial()));
            GuildRedPacketModel.Instance.GuildRedPacketSend(Articles.DIAMOND, 5, ri => result = ri);

            Assert.Equal(5, _net.Last<GuildRedPacketSendReq>().Type);
            Assert.True(result.IsSuccess);
            Assert.Equal(60, PlayerModel.Instance.DiamondNum);
            Assert.Equal(1, GuildRedPacketModel.Instance.LastSendTimes);
        }

        [Fact]
        public void SlotsPlayKeepsTheSortedResultAndCountsThePull()
        {
            LoadGuild();
            GuildSlotsModel.Instance.InitByNetData(0, 0, new List<int>());
            // The reply's slots arrive unordered.
            _net.Replies.Enqueue(Reply(Cmds.GUILD_SLOTS_PLAY, GuildSlotsPlayRes.Msg, GuildSlotsPlayRes.CreateBuilder().AddRangeSlots(new[] { 3, 1, 2, 1, 0, 2 }).BuildPartial()));
            List<int> slots = null;

            GuildSlotsModel.Instance.GuildSlotsPlay((ri, s) => slots = s);

            Assert.Equal(Cmds.GUILD_SLOTS_PLAY, _net.Sent[_net.Sent.Count - 1].Key);
            // The callback gets the slots in ascending order: 3,1,2,1,0,2 becomes 0,1,1,2,2,3.
            Assert.Equal(new List<int> { 0, 1, 1, 2, 2, 3 }, slots);
            Assert.True(GuildSlotsModel.Instance.IsPull);
            // One pull is expected to set IsPull and leave PullLastTime at 1.
            Assert.Equal(1, GuildSlotsModel.Instance.PullLastTime);
        }

        [Fact]
        public void SlotsReelShowsTheResultAtTheCentre()
        {
            // Builds the reel view from Unity objects, with no network.
            var reel = new UnityEngine.GameObject("reel").AddComponent<Assets.Scripts.Guild.GuildSlots.GuildSlotsItem>();
            reel.MaskContent = new UnityEngine.GameObject("mask").transform;
            reel.DistanceBetweenSlots = 100;
            reel.SlotsPrefabs = new List<UnityEngine.GameObject>();
            // Five slot prefabs, each with a RectTransform, so positions can be read from the
            // children.
            for (int i = 0; i < 5; i++) reel.SlotsPrefabs.Add(new UnityEngine.GameObject("slot" + i, typeof(UnityEngine.RectTransform)));

            // The asserts below expect child 3 at the centre after this call.
            reel.Init(3, 0);

            Assert.Equal(0f, ((UnityEngine.RectTransform)reel.MaskContent.GetChild(3)).anchoredPosition3D.y);
            // Child 1 sits two slots below the centre: 2 × DistanceBetweenSlots of 100 gives −200.
            Assert.Equal(-200f, ((UnityEngine.RectTransform)reel.MaskContent.GetChild(1)).anchoredPosition3D.y);
        }

        [Fact]
        public void TrainingPositionOpensOnlyWhenAffordable()
        {
            // Position 0 costs 100, position 1 costs 200.
            TemplateCenter.Instance.GuildTrainDic = new Dictionary<int, GuildTrainTemplate>
            {
                { 0, new GuildTrainTemplate { Index = 0, Cost = 100 } },
                { 1, new GuildTrainTemplate { Index = 1, Cost = 200 } },
            };
            GuildTrainingModel model = GuildTrainingModel.Instance;
            model.InitByNetData(new List<TrainPosition>());
            PlayerModel.Instance.DiamondNum = 50;
            ResponseInfo result = null;
            // 50 diamonds cannot pay position 0's cost of 100.
            model.GuildTrainOpen(0, ri => result = ri);
            Assert.Equal(RequestStatus.CLIENT_FORBIDDEN, result.Status);
            Assert.Empty(_net.Sent);

            PlayerModel.Instance.DiamondNum = 150;
            _net.Replies.Enqueue(Reply(Cmds.GUILD_TRAIN_OPEN, GuildTrainOpenRes.Msg, GuildTrainOpenRes.CreateBuilder().BuildPartial()));
            model.GuildTrainOpen(0, ri => result = ri);

            Assert.Equal(0, _net.Last<GuildTrainOpenReq>().Position);
            Assert.True(result.IsSuccess);
            // After the reply, position 0 is Idle and 150 − 100 = 50 diamonds remain.
            Assert.Equal(TrainPostionStatus.Idle, model.TrainPostionDatas[0].PostionStatus);
            Assert.Equal(50, PlayerModel.Instance.DiamondNum);
        }

        [Fact]
        public void FieldWorkStatusFollowsTheHeroesAndTheCountdown()
        {
            LoadGuild();
            GuildFieldWorkModel model = GuildFieldWorkModel.Instance;

            // With no heroes and no countdown, the status is Wait.
            model.InitByNetData(1, 6, new List<int>(), 0);
            Assert.Equal(FieldWorkStatus.Wait, model.Status);
            Assert.Equal(1, model.LastFieldWorkTimes);

            // Heroes listed and 600 left on the countdown give FieldWorking.
            model.InitByNetData(1, 6, new List<int> { 11, 12 }, 600);
            Assert.Equal(FieldWorkStatus.FieldWorking, model.Status);
            Assert.Equal(6, model.TaskId);

            // Heroes still listed with the countdown at 0 give Complete. The first argument going
            // from 1 to 2 takes LastFieldWorkTimes from 1 to 0.
            model.InitByNetData(2, 6, new List<int> { 11, 12 }, 0);
            Assert.Equal(FieldWorkStatus.Complete, model.Status);
            Assert.Equal(0, model.LastFieldWorkTimes);
        }

        [Fact]
        public void MatchStatusMarksSignedUpMembersAndTheTeamsNeeded()
        {
            LoadGuild();
            // The player is the only member signed up. The sign-up extension carries the knockout
            // type and two team types.
            GuildMatchStatus status = GuildMatchStatus.CreateBuilder().SetStatus(GuildMatchStatuses.SIGN_UP_STATUS)
                .AddMembers(Me).SetGuildScore(12).SetGuildRanking(2)
                .SetExtension(SignUpGuildMatchStatus.SignUp, SignUpGuildMatchStatus.CreateBuilder().SetType(GuildMatchTypes.KO_MATCH)
                    .AddTeams(CharacterTypes.ATK_CHARACTER).AddTeams(CharacterTypes.DEF_CHARACTER).BuildPartial())
                .BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.GUILD_MATCH_STATUS, GuildMatchStatusRes.Msg, GuildMatchStatusRes.CreateBuilder().SetStatus(status).SetCountdown(90).BuildPartial()));

            GuildMatchModel.Instance.GuildMatchStatus(ri => { });

            GuildMatchModel model = GuildMatchModel.Instance;
            Assert.True(model.IsOpen);
            Assert.True(model.IsPlayerInMatch);
            // Only members listed in the status are marked in the guild model: the player is
            // marked, member 2 is not.
            Assert.True(GuildModel.Instance.GetMemberDataById(Me).IsInMatch);
            Assert.False(GuildModel.Instance.GetMemberDataById(2).IsInMatch);
            // The reply's guild ranking of 2 is expected as 3 in the model.
            Assert.Equal(3, model.GuildRanking);
            Assert.Equal(GuildMatchTypes.KO_MATCH, model.MatchType);
            Assert.Equal(2, model.PlayerTeams.Count);
            // The countdown of 90 is read back within a small range, which leaves room for time
            // passing between the reply and the read.
            Assert.InRange(model.CountDown, 88, 90);
        }

        [Fact]
        public void MatchRankingFetchesTheDataByKeyAndPadsTheGames()
        {
            GuildMatchRankingList total = GuildMatchRankingList.CreateBuilder()
                .AddGuildList(GuildMatchGuildRanking.CreateBuilder().SetName("Stars").SetPoints(30).BuildPartial())
                .AddRoleList(GuildMatchRoleRanking.CreateBuilder().SetName("me").SetStreak(4).BuildPartial()).BuildPartial();
            // Two replies are queued. The first gives the ranking key, which the model then sends
            // in a second request for the data.
            _net.Replies.Enqueue(Reply(Cmds.GUILD_MATCH_RANKING_LIST, GuildMatchRankingListRes.Msg, GuildMatchRankingListRes.CreateBuilder().SetRankingKey("rk").BuildPartial()));
            _net.Replies.Enqueue(Reply(Cmds.GUILD_MATCH_RANKING_LIST_DATA, GuildMatchRankingListDataRes.Msg,
                GuildMatchRankingListDataRes.CreateBuilder().SetTotal(total).AddGames(total).BuildPartial()));
            List<GuildMatchRankingData> ranking = null;

            GuildMatchModel.Instance.GuildMatchRankingList((ri, list) => ranking = list);

            // The key travels in a TKResultReq; the recorded command is the game response command
            // from the fake's TK overload.
            Assert.Equal("rk", _net.Last<TKResultReq>().ResultsKey);
            Assert.Equal(Cmds.GUILD_MATCH_RANKING_LIST_DATA, _net.Sent[_net.Sent.Count - 1].Key);
            // With the total and one game in the reply, the list has 8 entries: the first two
            // carry data and the third is empty.
            Assert.Equal(8, ranking.Count);
            Assert.Equal(30, ranking[0].GuildRankingList[0].Points);
            Assert.Equal(4, ranking[1].RoleRankingList[0].Streak);
            Assert.Empty(ranking[2].GuildRankingList);
        }

        [Fact]
        public void MatchRankingWithNoMatchGivesEmptyGames()
        {
            // NO_MATCH is not treated as a failure here; the call succeeds with seven empty
            // entries.
            _net.Replies.Enqueue(Error(Results.NO_MATCH));
            ResponseInfo result = null;
            List<GuildMatchRankingData> ranking = null;

            GuildMatchModel.Instance.GuildMatchRankingList((ri, list) => { result = ri; ranking = list; });

            Assert.True(result.IsSuccess);
            Assert.Equal(7, ranking.Count);
            Assert.All(ranking, r => Assert.Empty(r.RoleRankingList));
        }

        static GuildMatchRole Role(int id) { return GuildMatchRole.CreateBuilder().SetRoleId(id).SetName("r" + id).BuildPartial(); }

        static GuildMatchResult Fight(int off, int def, bool offWin)
        {
            // VideoKey is "v" plus the attacker id, for example "v1" for the player; every fight
            // leaves 40 HP.
            return GuildMatchResult.CreateBuilder().SetOffRoleId(off).SetDefRoleId(def).SetOffWin(offWin).SetHpRemain(40).SetVideoKey("v" + off).BuildPartial();
        }

        [Fact]
        public void MatchResultsSplitRoundsFromOurSideAndKeepThePlayersFights()
        {
            // Our roles are Me and 2, the opponents 10 and 11, and one of ours remains.
            PointsGuildMatchResults points = PointsGuildMatchResults.CreateBuilder().SetEnd(true).SetRemainRoles(1)
                .AddRoles(Role(Me)).AddRoles(Role(2)).AddOppRoles(Role(10)).AddOppRoles(Role(11))
                .AddRounds(GuildMatchRound.CreateBuilder().AddResults(Fight(Me, 10, true)).AddResults(Fight(11, 2, true)).BuildPartial())
                .AddRounds(GuildMatchRound.CreateBuilder().AddResults(Fight(Me, 11, true)).BuildPartial())
                .BuildPartial();
            GuildMatchResults results = GuildMatchResults.CreateBuilder().SetType(GuildMatchTypes.POINTS_MATCH)
                .SetExtension(PointsGuildMatchResults.Results, points).BuildPartial();

            // Builds the match data straight from the results, with no network.
            GuildMatchData data = GuildMatchData.Create(results, 60);

            GuildMatchResultTotalData total = data.MatchTotalResultArray[0];
            Assert.True(data.IsEnd);
            Assert.True(total.IsPlayerJoin);
            // LastMemberCount comes from RemainRoles 1, and TotalMemberCount from the two roles.
            Assert.Equal(1, total.LastMemberCount);
            Assert.Equal(2, total.TotalMemberCount);
            Assert.True(total.IsWin);
            Assert.True(total.IsPlayerWin);
            Assert.Equal(2, total.GuildMatchResultList.Count);
            // The second fight of round 1, where enemy 11 attacked member 2. The test expects both
            // IsOurOffensive and IsOffensiveWin to be false, with OurRole 2 and EnemyRole 11.
            GuildMatchResultData lost = total.GuildMatchResultList[0][1];
            Assert.False(lost.IsOurOffensive);
            Assert.False(lost.IsOffensiveWin);
            Assert.Equal(2, lost.OurRole.RoleId);
            Assert.Equal(11, lost.EnemyRole.RoleId);
            // Round 2 holds only the player's fight against 11, so its one entry has video "v1".
            Assert.Single(total.PlayerMatchResultList[1]);
            Assert.Equal("v1", total.PlayerMatchResultList[1][0].VideonKey);
        }

        [Fact]
        public void KnockoutWithItsFinalPlayedEndsWithAChampion()
        {
            KoGuildMatchResults.Builder ko = KoGuildMatchResults.CreateBuilder();
            // Four guilds, g1 to g4, each with one role.
            foreach (int id in new[] { Me, 2, 3, 4 })
                ko.AddGuilds(KoGuildMatchGuild.CreateBuilder().SetName("g" + id).AddRoles(Role(id)).BuildPartial());
            // Two first matches, g1 against g2 and g3 against g4, then g1 against g3. Every match
            // has ended with the attacker winning.
            foreach (int[] f in new[] { new[] { Me, 2 }, new[] { 3, 4 }, new[] { Me, 3 } })
                ko.AddMatches(KoGuildMatch.CreateBuilder().SetEnd(true).AddRounds(GuildMatchRound.CreateBuilder().AddResults(Fight(f[0], f[1], true)).BuildPartial()).BuildPartial());
            GuildMatchResults results = GuildMatchResults.CreateBuilder().SetType(GuildMatchTypes.KO_MATCH)
                .SetExtension(KoGuildMatchResults.Results, ko.BuildPartial()).BuildPartial();

            GuildMatchData data = GuildMatchData.Create(results, 60);

            Assert.True(data.IsEnd);
            // The winner of the last match, g1, is expected in slot 6 of GuildInfoArray.
            Assert.Equal("g" + Me, data.GuildInfoArray[6].Name);
        }

        [Fact]
        public void MatchReplayFetchesTheVideoByKeyWithTheAttackerFirst()
        {
            BattleEvent init = BattleEvent.CreateBuilder().SetType(BattleEvents.INIT_PVP).BuildPartial();
            _net.Replies.Enqueue(Reply(Cmds.BATTLE_VIDEO, BattleVideoRes.Msg, BattleVideoRes.CreateBuilder().AddEvents(init).BuildPartial()));
            // IsOurOffensive is false, so the enemy attacked in this fight.
            GuildMatchResultData fight = new GuildMatchResultData { VideonKey = "vk", IsOurOffensive = false,
                OurRole = GuildMatchRoleData.Create(Role(Me)), EnemyRole = GuildMatchRoleData.Create(Role(10)) };
            BattleEvents first = BattleEvents.DONE;

            GuildMatchModel.Instance.GuildMatchRecord(fight, (ri, type) => first = type);

            Assert.Equal("vk", _net.Last<TKResultReq>().ResultsKey);
            Assert.Equal(Cmds.BATTLE_VIDEO, _net.Sent[_net.Sent.Count - 1].Key);
            Assert.Equal(BattleEvents.INIT_PVP, first);
            // The attacker is named first in the battle data: r10, the enemy role.
            Assert.Equal("r10", BattleModel.Instance.BattleData.PreData.OffensiveName);
        }
    }
}
