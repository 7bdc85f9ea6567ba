/*
 * Exercises the game's singleton models for mail, chat, troops, rankings, card draws, activities,
 * daily tasks, the store, payment, the arena and popcorn by swapping each model's network service
 * for a RecordingNetService. A test sets the recorder's Reply or TKReply, then calls the model.
 * The recorder answers synchronously inside that same call, so every assertion after the call sees
 * the finished state. Where the client itself should refuse, a test checks that Sent stayed empty
 * or kept its earlier count. Template tables and player values are written straight into
 * TemplateCenter and PlayerModel before the model runs, and the constructor resets all singletons
 * first.
 */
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
        /// <summary>
        /// Every request payload in call order, from both game and talk requests, so a count taken
        /// before an action shows whether the action sent anything.
        /// </summary>
        public readonly List<object> Sent = new List<object>();
        /// <summary>
        /// Written only when a game request actually goes out, so it keeps its earlier value when a
        /// model refuses before sending.
        /// </summary>
        public Cmds LastCmd;
        public TKCmds LastTKCmd;
        /// <summary>
        /// When left null, RequestData still records the request but never calls back, so the
        /// model's callback does not run at all.
        /// </summary>
        public Message Reply;
        public TKMessage TKReply;

        public void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        public void Disconnect() { }
        public void OnKicked() { }
        public void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }

        /// <summary>
        /// The extension arguments are ignored; only the command and the payload are kept, and the
        /// reply is handed back before this method returns.
        /// </summary>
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

        /// <summary>
        /// Used when a talk request is answered on the game channel; it calls back if either reply
        /// is set and passes the unset one as null.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback)
        {
            LastTKCmd = cmd;
            Sent.Add(value);
            if (TKReply != null || Reply != null) replyCallback(TKReply, Reply);
        }

        /// <summary>
        /// Casts the most recent payload. With nothing sent it throws ArgumentOutOfRangeException,
        /// and a wrong T throws InvalidCastException, so call it only after a request has gone out.
        /// </summary>
        public T Last<T>() { return (T)Sent[Sent.Count - 1]; }
    }

    /// <summary>
    /// Tests that share a collection run one after another, which keeps the shared model singletons
    /// from being touched by two tests at once.
    /// </summary>
    [Collection("GameModels")]
    public class ActivitiesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test and no
        /// model state carries over from the previous one.
        /// </summary>
        public ActivitiesTests()
        {
            ApplicationController.DisposeAll();
        }

        /// <summary>
        /// Wraps a response payload in a Message under the given command, which is the shape the
        /// models read their results from.
        /// </summary>
        private static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).Build();
        }

        private static Message Error()
        {
            // A SERVER_ERROR response, used to drive the failure path in which the response check
            // shows the error tip.
            return Reply(Cmds.ERROR, ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(Results.SERVER_ERROR).SetText("no").Build());
        }

        /// <summary>The scene's error tip panel, which CheckResponse shows on an ErrorRes.</summary>
        private static UnityEngine.GameObject ErrorPanel()
        {
            // Reuses a panel that an earlier test left in the scene, so repeated calls never
            // create a second panel for FindObjectOfType to choose between.
            var panel = UnityEngine.Object.FindObjectOfType<GlobalErrorTipPanel>();
            if (panel == null)
            {
                panel = new UnityEngine.GameObject("GlobalErrorTipPanel").AddComponent<GlobalErrorTipPanel>();
                // The panel's text and tip fields are private, so they are filled by reflection; a
                // renamed field would make GetField return null and throw here.
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                typeof(GlobalErrorTipPanel).GetField("errorText", flags).SetValue(panel, new UnityEngine.GameObject("text").AddComponent<UnityEngine.UI.Text>());
                typeof(GlobalErrorTipPanel).GetField("globalErrorTipPanel", flags).SetValue(panel, new UnityEngine.GameObject("tip"));
            }
            var shown = (UnityEngine.GameObject)typeof(GlobalErrorTipPanel).GetField("globalErrorTipPanel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
            // Hidden before the action, so that activeSelf being true afterwards proves the model
            // showed the tip during this test.
            shown.SetActive(false);
            return shown;
        }

        private static RecordingNetService Net<T>(SingletonModelBase<T> model) where T : new()
        {
            var net = new RecordingNetService();
            // Only this model is rewired, so a reply set on the returned recorder reaches no other
            // model.
            model.ModelNetService = net;
            return net;
        }

        private static Mail Mail(int id, long time)
        {
            // An unread mail with the given id and time; the title, body, sender and head are
            // filler.
            return com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder().SetId(id).SetTitle("t" + id).SetBody("b").SetSender("s")
                .SetHead(1).SetTime(time).SetReadMarked(false).Build();
        }

        [Fact]
        public void Mail_TakeAttachments_SendsIdsAndMovesMailBehindUnread()
        {
            MailModel model = MailModel.Instance;
            var net = Net(model);
            // Mail 1 starts at index 0. After it is marked read, mail 2 is expected at index 0, so
            // read mail moves behind unread mail, leaving one unread.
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
            // Already marked read before the call, so the model must answer false itself and send
            // no request.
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
            // Login server data is put in place before Connect. The recorder's connect methods do
            // nothing, so no host is dialled.
            SingletonBase<NetModel>.Instance.LoginGameServerData = new GameServerData("s", "1", "127.0.0.1", 9001, 0);
            model.Connect("token-1");
            net.TKReply = TKMessage.CreateBuilder().SetCmd(TKCmds.LOGINRES)
                .SetExtension(TKLoginRes.Msg, TKLoginRes.CreateBuilder().SetIsBlackList(true).Build()).Build();
            bool ok = false;

            // The LOGINRES reply comes back inside this call, so IsBlackList is already set when
            // the assertions run.
            model.Login((success, msg) => ok = success);

            Assert.Equal(TKCmds.LOGIN, net.LastTKCmd);
            Assert.Equal("token-1", net.Last<TKLoginReq>().Token);
            Assert.True(ok);
            Assert.True(model.IsBlackList);

            // A blacklisted player's message is refused on the client.
            int before = net.Sent.Count;
            // Nullable so that an unset value would show the callback never ran; false means it
            // ran and refused.
            bool? sent = null;
            model.SendTalkMsg(TKChannel.WORLD, "hi", (success, msg) => sent = success);
            Assert.False(sent);
            Assert.Equal(before, net.Sent.Count);
            // Restores the flag on the shared chat singleton.
            model.IsBlackList = false;
        }

        [Fact]
        public void Chat_WorldPush_IsQueuedAndHandedToListeners()
        {
            ChatModel model = ChatModel.Instance;
            // WorldTalks may already hold talks, so the test counts from the current size and
            // reads the new talk at that index; a push is therefore expected to land at the end.
            int count = model.WorldTalks.Count;
            var talk = TKTalk.CreateBuilder().SetChannel(TKChannel.WORLD).SetMsg("hello")
                .SetRole(TKRole.CreateBuilder().SetRoleId(7).SetName("n").SetVip(0).SetPortrait(1)).Build();
            var push = TKMessage.CreateBuilder().SetCmd(TKCmds.MSGPUSH)
                .SetExtension(TKMsgPush.Msg, TKMsgPush.CreateBuilder().SetTkTalk(talk).Build()).Build();

            // A push arrives without a request, so it is fed straight to the handler and the
            // recorder plays no part.
            model.OnTalkServerPushMsg(push);

            Assert.Equal(count + 1, model.WorldTalks.Count);
            Assert.Equal("hello", model.WorldTalks.ToArray()[count].Text);
        }

        [Fact]
        public void Troops_PullInfo_OutOfTroopKeepsBossIds()
        {
            TroopModel model = TroopModel.Instance;
            var net = Net(model);
            // Out of a troop, the boss ids 5 and 6 are still expected to be kept on the model.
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
            // Taken before the reply is set, so the tip starts hidden.
            var tip = ErrorPanel();
            net.Reply = Error();
            // Null, rather than false, distinguishes a callback that never ran from one that
            // reported failure; the error path must still call back.
            bool? ok = null;

            model.PullTroopInfo((success, msg) => ok = success);

            Assert.False(ok);
            Assert.True(tip.activeSelf);
        }

        [Fact]
        public void Troops_Fight_ErrorResReportsFailure()
        {
            TroopModel model = TroopModel.Instance;
            var net = Net(model);
            ErrorPanel();
            net.Reply = Error();
            ResponseInfo result = null;

            // Even on an ErrorRes, TroopFight must call back with a non-null ResponseInfo marked
            // failed.
            model.TroopFight((info, events) => result = info);

            Assert.Equal(Cmds.TROOP_FIGHT, net.LastCmd);
            Assert.NotNull(result);
            Assert.False(result.IsSuccess);
        }

        [Fact]
        public void Rankings_Pull_SendsTypeAndNumbersTheList()
        {
            RankingModel model = RankingModel.Instance;
            var net = Net(model);
            // MyRanking 1 acts as a zero-based index into Top. The test expects mine to be
            // list[1], the entry named b, with Ranking 2, so ranks are numbered from 1.
            var res = GetRankingListRes.CreateBuilder().SetMyRanking(1)
                .AddTop(Ranking.CreateBuilder().SetName("a")).AddTop(Ranking.CreateBuilder().SetName("b")).Build();
            net.Reply = Reply(Cmds.GET_RANKING_LIST, GetRankingListRes.Msg, res);
            List<BaseRankingData> list = null;
            BaseRankingData mine = null;

            model.GetRankingList(RankingLists.LEVEL_RANKING, (info, l, m) => { list = l; mine = m; });

            // The request type name is used as the protocol spells it.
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
            // The draw costs 100 gold and 0 is held, so it must be refused before any request goes
            // out.
            PlayerModel.Instance.GoldNum = 0;
            model.SingleGoldDrawPrice = 100;
            ResponseInfo info = null;
            // Starts non-null, so the null assertion proves the callback really passed null
            // results.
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

            // Passing false must give UseGold false in the request. The error reply must leave
            // AlreadyDiamondFreeDraw false, so the free draw stays unused.
            model.FreeDraw(false, (ri, r) => info = ri);

            Assert.Equal(Cmds.FREE_DRAW, net.LastCmd);
            Assert.False(net.Last<FreeDrawReq>().UseGold);
            Assert.False(info.IsSuccess);
            Assert.False(model.AlreadyDiamondFreeDraw);
        }
        [Fact]
        public void Activities_PullThenClaim_SendsTypeAndIdAndMarksGotten()
        {
            // The type-info table is emptied, and one activity template is set: type 1, entry 10,
            // which needs progress 5.
            TemplateCenter.Instance.ActivityTypeInfoTemplateDic = new Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>>();
            TemplateCenter.Instance.ActivityTemplateDic = new Dictionary<int, Dictionary<int, ActivityTemplate>>
            {
                { 1, new Dictionary<int, ActivityTemplate> { { 10, new ActivityTemplate { Progress = 5, Reward = new List<DalneLio.Px.Item.ItemModel>() } } } }
            };
            ActivityModel model = ActivityModel.Instance;
            var net = Net(model);
            // The server reports entry 10 at progress 2 of the 5 the template needs.
            var activity = Activity.CreateBuilder().SetType(1).AddItems(ActivityItem.CreateBuilder().SetId(10).SetProgress(2).SetGot(false)).Build();
            net.Reply = Reply(Cmds.ACTIVITY_LIST, ActivityListRes.Msg, ActivityListRes.CreateBuilder().AddActivities(activity).Build());
            bool pulled = false;

            model.PullActivityList((success, msg) => pulled = success);

            Assert.Equal(Cmds.ACTIVITY_LIST, net.LastCmd);
            Assert.True(pulled);

            // Progress 2 of 5: the claim is refused on the client.
            int sent = net.Sent.Count;
            string reason = null;
            // The callback gets NotEnoughActivityProgress and Sent keeps its count, so progress is
            // checked against the template before sending.
            model.ActivityGet(1, 10, (success, items, msg) => reason = msg);
            Assert.Equal(ErrorConst.NotEnoughActivityProgress, reason);
            Assert.Equal(sent, net.Sent.Count);

            // Progress 5 of 5: the claim goes out and the entry is taken.
            activity = activity.ToBuilder().SetItems(0, ActivityItem.CreateBuilder().SetId(10).SetProgress(5).SetGot(false)).Build();
            // Replaces the held activity data with no request; progress 5 now meets the template's
            // 5.
            model.RefreshActivityData(new List<Activity> { activity }, new List<IdCountPair>());
            net.Reply = Reply(Cmds.ACTIVITY_GET, ActivityGetRes.Msg, ActivityGetRes.CreateBuilder().Build());
            bool got = false;
            model.ActivityGet(1, 10, (success, items, msg) => got = success);
            Assert.Equal(Cmds.ACTIVITY_GET, net.LastCmd);
            Assert.Equal(1, net.Last<ActivityGetReq>().Type);
            Assert.Equal(10, net.Last<ActivityGetReq>().Id);
            Assert.True(got);
        }

        [Fact]
        public void Carnival_Progress_CountsTakenAndReachedDaysOnly()
        {
            // Type 1 is filed under category 19, and entries 10 to 13 each need progress 5.
            TemplateCenter.Instance.ActivityTypeInfoTemplateDic = new Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>>
            {
                { 19, new Dictionary<int, ActivityTypeInfoTemplate> { { 1, new ActivityTypeInfoTemplate { TypeId = 1, CategoryId = 19 } } } }
            };
            var templates = new Dictionary<int, ActivityTemplate>();
            for (int id = 10; id < 14; id++) templates[id] = new ActivityTemplate { Progress = 5, Reward = new List<DalneLio.Px.Item.ItemModel>() };
            TemplateCenter.Instance.ActivityTemplateDic = new Dictionary<int, Dictionary<int, ActivityTemplate>> { { 1, templates } };
            // Taken, reached, and two not reached.
            var activity = Activity.CreateBuilder().SetType(1)
                .AddItems(ActivityItem.CreateBuilder().SetId(10).SetProgress(5).SetGot(true))
                .AddItems(ActivityItem.CreateBuilder().SetId(11).SetProgress(5).SetGot(false))
                .AddItems(ActivityItem.CreateBuilder().SetId(12).SetProgress(2).SetGot(false))
                .AddItems(ActivityItem.CreateBuilder().SetId(13).SetProgress(0).SetGot(false)).Build();
            // Only entry 10 (taken) and entry 11 (5 of 5, untaken) count. Entry 12 at 2 and entry
            // 13 at 0 fall short, which gives 2.
            ActivityModel.Instance.RefreshActivityData(new List<Activity> { activity }, new List<IdCountPair>());

            Assert.Equal(2, ActivityModel.Instance.Get7DayCompleteNum());
        }

        [Fact]
        public void LevelGift_BelowFirstGiftLevel_ShowsNoCurrentReward()
        {
            TemplateCenter.Instance.ActivityDiamondBenefitsList = new Dictionary<int, List<ActivityDiamondBenefitsTemplate>>
            {
                { 42, new List<ActivityDiamondBenefitsTemplate> { new ActivityDiamondBenefitsTemplate { RequiredLevel = 5, Reward = DalneLio.Px.Item.DiamondItemModel.Create(50) } } }
            };
            PlayerModel.Instance.Level = 1;

            // Key 42 selects the benefits list. At player level 1 the only gift needs level 5, so
            // no current reward is expected and 5 is the next required level.
            var model = new ActivityLevelGiftModel(42, null);

            Assert.Equal(0, model.CurrentLevelReward);
            Assert.Equal(5, model.NextRewardRequiredLevel);
        }

        [Fact]
        public void Activities_CountdownOfAWholeDay_DoesNotEndAtOnce()
        {
            bool ended = false;
            // 86400 seconds is a whole day, so the end callback must not fire on the countdown
            // enumerator's first step.
            var countdown = TimeUtility.CountdownChinese(86400, null, string.Empty, () => ended = true, null);

            countdown.MoveNext();

            Assert.False(ended);
        }

        [Fact]
        public void DailyTasks_Pull_DropsTakenTasksAndFlagsReadyOnes()
        {
            // Both daily tasks need progress 3.
            TemplateCenter.Instance.DailyTaskTemplateDic = new Dictionary<int, DailyTaskTemplate>
            {
                { 1, new DailyTaskTemplate { Id = 1, Progress = 3 } },
                { 2, new DailyTaskTemplate { Id = 2, Progress = 3 } },
            };
            // The daily-task limit is given only a default of 1, and LimitDics is emptied.
            TemplateCenter.Instance.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate>
            {
                { Limits.DAILY_TASKS_LMT, new LimitConfigTemplate { DefaultValue = 1 } }
            };
            TemplateCenter.Instance.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            DailyTaskModel model = DailyTaskModel.Instance;
            var net = Net(model);
            // Task 1 is complete and taken, while task 2 is complete but untaken. Only task 2 is
            // expected in the list, and it raises the red dot.
            var res = DailyTaskPullRes.CreateBuilder()
                .AddTasks(ActivityItem.CreateBuilder().SetId(1).SetProgress(3).SetGot(true))
                .AddTasks(ActivityItem.CreateBuilder().SetId(2).SetProgress(3).SetGot(false)).Build();
            net.Reply = Reply(Cmds.DAILY_TASK_PULL, DailyTaskPullRes.Msg, res);
            bool ok = false;

            model.DailyTaskPull((success, msg) => ok = success);

            Assert.Equal(Cmds.DAILY_TASK_PULL, net.LastCmd);
            Assert.True(ok);
            Assert.Single(model.AllDailyTaskDataList);
            Assert.Equal(2, model.AllDailyTaskDataList[0].Id);
            Assert.True(model.DailyTaskRedDot);

            // A refused claim leaves the task in the list and shows the error tip.
            var tip = ErrorPanel();
            net.Reply = Error();
            // The callback is not asserted here. The checks are that the request carried id 2,
            // that task 2 stayed listed and that the tip was shown.
            model.DailyTaskGet(2, (success, gold, exp, msg) => ok = false);
            Assert.Equal(2, net.Last<DailyTaskGetReq>().Id);
            Assert.Single(model.AllDailyTaskDataList);
            Assert.True(tip.activeSelf);
        }

        [Fact]
        public void DailyTasks_RefusedPull_StillCallsBackSoTheLoginGoesOn()
        {
            DailyTaskModel model = DailyTaskModel.Instance;
            var net = Net(model);
            ErrorPanel();
            net.Reply = Error();
            bool? ok = null;

            // A refused pull must still call back with false rather than stay silent.
            model.DailyTaskPull((success, msg) => ok = success);

            Assert.False(ok);
        }

        [Fact]
        public void Store_Unlock_SendsRequestAndUnlocks()
        {
            StoreModel model = StoreModel.Instance;
            var net = Net(model);
            // Set false first, so a true afterwards can only come from the UNLOCK_STORE reply.
            model.IsUnlock = false;
            net.Reply = Reply(Cmds.UNLOCK_STORE, UnlockStoreRes.Msg, UnlockStoreRes.CreateBuilder().Build());
            ResponseInfo info = null;

            model.UnlockStore(ri => info = ri);

            Assert.Equal(Cmds.UNLOCK_STORE, net.LastCmd);
            Assert.True(info.IsSuccess);
            Assert.True(model.IsUnlock);
        }

        [Fact]
        public void Store_Buy_NotAffordableOrBoughtIsRefusedOnTheClient()
        {
            StoreModel model = StoreModel.Instance;
            var net = Net(model);
            // Item 0 costs 50 gold; item 1 costs 1 gold but is already bought.
            model.GoldItems = new[]
            {
                new StoreOnceItemData { CostType = StoreCostType.Gold, CostNum = 50 },
                new StoreOnceItemData { CostType = StoreCostType.Gold, CostNum = 1, Bought = true },
            };
            PlayerModel.Instance.GoldNum = 10;
            string reason = null;

            // 10 gold against a price of 50 is refused with GoldNotEnough.
            model.BuyItem(Stores.GOLD_STORE, 0, (success, msg) => reason = msg);
            Assert.Equal(ErrorConst.GoldNotEnough, reason);

            // Item 1 is affordable, so ItemBought shows the bought flag is checked on its own.
            // Neither call sends anything.
            model.BuyItem(Stores.GOLD_STORE, 1, (success, msg) => reason = msg);
            Assert.Equal(ErrorConst.ItemBought, reason);
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void Pay_OnBillingStandIn_EndsUnpaid()
        {
            // A single charge template with id 1; the PayEvent is expected to carry this very
            // instance.
            var template = new PayTemplate { Id = 1, Type = 1, Diamond = 60 };
            PayModel.Instance.ChargeTemplates = new[] { template };
            bool? paid = null;
            PayTemplate ended = null;
            SingletonBase<GlobalMessage>.Instance.PayEvent.AddListener((success, t) => { paid = success; ended = t; });
            // Forwards the purchase result into EndPay, which the test expects to raise PayEvent
            // with the success flag and the template.
            SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.AddListener(r => PayModel.Instance.EndPay(r.isSuccess));
            SA_Singleton<DJGooglePlayManager>.Instance.InitPlayStore(PayModel.Instance.ChargeTemplates);

            // Everything completes inside this call: the purchase ends unpaid and PayEvent fires
            // before StartPay returns.
            PayModel.Instance.StartPay(1, 1);

            Assert.False(paid);
            Assert.Same(template, ended);
        }

        [Fact]
        public void Arena_RankingList_OneBasedRankAndBestRank()
        {
            ArenaModel model = ArenaModel.Instance;
            var net = Net(model);
            // Reset so that the best-rank assertion can only reflect this reply.
            model.PlayerBestRaking = -1;
            // The server's MyRanking of 4 is zero-based. The model is expected to show 5 as
            // PlayerRanking, PlayerRank and the new best rank.
            net.Reply = Reply(Cmds.ARENA_RANKING_LIST, ArenaRankingListRes.Msg, ArenaRankingListRes.CreateBuilder().SetMyRanking(4).Build());
            ArenaRankData data = null;

            model.ArenaRankingList((success, d, tips) => data = d);

            Assert.Equal(Cmds.ARENA_RANKING_LIST, net.LastCmd);
            Assert.Equal(5, data.PlayerRanking);
            Assert.Equal(5, model.PlayerRank);
            Assert.Equal(5, model.PlayerBestRaking);
        }

        [Fact]
        public void Arena_Replay_IsAnArenaBattle()
        {
            // The replay request goes through NetModel's service, not ArenaModel's.
            var net = Net(NetModel.Instance);
            // BuildPartial skips the protocol buffers required-field check, since only the event
            // type is set.
            BattleEvent init = BattleEvent.CreateBuilder().SetType(BattleEvents.INIT_PVP).BuildPartial();
            net.Reply = Reply(Cmds.BATTLE_VIDEO, BattleVideoRes.Msg, BattleVideoRes.CreateBuilder().AddEvents(init).BuildPartial());
            // Starts at DONE, so INIT_PVP afterwards proves the callback received the first event.
            BattleEvents first = BattleEvents.DONE;

            var history = ArenaHistory.CreateBuilder().SetVideoKey("vk").SetOffensive(true).SetOpponentName("Ann").BuildPartial();
            // The replay key must go out as TKResultReq.ResultsKey, and the battle must be loaded
            // as an Arena battle.
            ArenaModel.Instance.ArenaRecord(new ArenaHistoryData(history), (ri, type) => first = type);

            Assert.Equal("vk", net.Last<TKResultReq>().ResultsKey);
            Assert.Equal(BattleEvents.INIT_PVP, first);
            Assert.Equal(BattleTypes.Arena, BattleModel.Instance.BattleData.Type);
        }

        [Fact]
        public void Arena_Fight_NoTimesLeftIsRefusedOnTheClient()
        {
            // The arena template allows 5 fights.
            TemplateCenter.Instance.ArenaFightTimesTemplate = new ArenaTemplate { Times = 5 };
            ArenaModel model = ArenaModel.Instance;
            var net = Net(model);
            // Setting FightTimes to TotalTimes leaves no fights, so ArenaFight must refuse without
            // sending.
            model.FightTimes = model.TotalTimes;
            string tips = null;

            model.ArenaFight(0, (success, e, t) => tips = t);

            Assert.Equal(ErrorConst.NotEnoughArenaFightTimes, tips);
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void Home_BuyPopcorn_LimitAndCostAreCheckedFirst()
        {
            // Popcorn may be bought twice by default, and LimitDics is emptied.
            TemplateCenter.Instance.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate>
            {
                { Limits.BUY_POPCORN_TIMES_LMT, new LimitConfigTemplate { DefaultValue = 2 } }
            };
            TemplateCenter.Instance.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            // Diamond prices for successive buys: 10, 20 and 30.
            PlayerModel.Instance.DiamondCostTemplateList = new[] { new DiamondCostTemplate { Times = new[] { 10, 20, 30 } } };
            PopcornModel model = PopcornModel.Instance;
            var net = Net(model);
            string reason = null;

            // Two buys already used against a limit of 2, so the buy is refused with
            // NotEnoughPopcornBuyTimes.
            model.BuyPopcornTimes = 2;
            model.BuyPopcorn((success, msg) => reason = msg);
            Assert.Equal(ErrorConst.NotEnoughPopcornBuyTimes, reason);

            model.BuyPopcornTimes = 1;
            // With one buy used, the next price is expected to be 20, and 19 diamonds is one
            // short, so the refusal is DiamondNotEnough.
            PlayerModel.Instance.DiamondNum = 19;
            model.BuyPopcorn((success, msg) => reason = msg);
            Assert.Equal(ErrorConst.DiamondNotEnough, reason);
            Assert.Empty(net.Sent);
        }
    }
}
