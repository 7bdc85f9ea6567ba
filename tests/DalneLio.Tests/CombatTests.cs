/*
 * Exercises the combat-side models and views (story star chests, elite resets, dungeons, missions,
 * exploration, the theater screen, battle chests, combat replays and the view event queue) without
 * a server. Each model gets a RecordingNetService through ModelNetService. That service stores
 * every request and answers at once with the preset Reply, so the model's callbacks have already
 * run when the call returns and each test can assert straight after it. Fixtures fill
 * TemplateCenter and singletons such as PlayerModel and BattleModel directly, and use reflection
 * for private fields a scene would normally wire. Error-reply tests put a GlobalErrorTipPanel in
 * the scene first and destroy it afterwards.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using DalneLio.ViewEventSystem;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>
    /// The singleton models and TemplateCenter are shared state, so this class joins the GameModels
    /// collection; xUnit does not run tests of one collection in parallel.
    /// </summary>
    [Collection("GameModels")]
    public class CombatTests
    {
        /// <summary>Records what a model sends and answers with the message the test sets.</summary>
        private class RecordingNetService : INetService
        {
            /// <summary>
            /// One entry per RequestData call, in call order; Assert.Empty and Assert.Single on it
            /// show whether a model refused locally or reached the network.
            /// </summary>
            public readonly List<object> Sent = new List<object>();
            /// <summary>
            /// Only the command of the most recent request is kept; earlier ones are overwritten.
            /// </summary>
            public Cmds LastCmd;
            /// <summary>
            /// When null, no reply is delivered and the model's callback never fires; when set, the
            /// same message answers every request.
            /// </summary>
            public Message Reply;

            /// <summary>
            /// Connection members do nothing, since these tests only go through RequestData.
            /// </summary>
            public void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null) { }
            public void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
            public void Disconnect() { }
            public void OnKicked() { }
            public void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null) { }
            public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }

            /// <summary>
            /// Records the command and request payload, then calls replyCallback synchronously on
            /// the caller's thread, before RequestData returns; the extension arguments are
            /// ignored.
            /// </summary>
            public void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
            {
                LastCmd = cmd;
                Sent.Add(value);
                if (Reply != null) replyCallback(Reply);
            }

            /// <summary>
            /// Talk-server requests are accepted and dropped without a reply.
            /// </summary>
            public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback) { }
            public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback) { }

            /// <summary>
            /// Casts the newest request to T; throws ArgumentOutOfRangeException when nothing was
            /// sent and InvalidCastException when the type differs.
            /// </summary>
            public T Last<T>() { return (T)Sent[Sent.Count - 1]; }
        }

        /// <summary>
        /// Builds a server message carrying cmd and one typed extension, the shape a model's reply
        /// handler reads.
        /// </summary>
        private static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).Build();
        }

        /// <summary>
        /// An ERROR message with SERVER_ERROR, for tests that check a model's failure path.
        /// </summary>
        private static Message Error()
        {
            return Reply(Cmds.ERROR, ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(Results.SERVER_ERROR).SetText("no").Build());
        }

        /// <summary>An ErrorRes answer shows the scene's error panel, so the scene needs one.</summary>
        private static GameObject ErrorPanelInScene()
        {
            // The panel is found in the scene, so it is given a GameObject and its two private
            // fields are filled; without them, showing the error would dereference nulls.
            var go = new GameObject("GlobalErrorTipPanel");
            var panel = go.AddComponent<GlobalErrorTipPanel>();
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(GlobalErrorTipPanel).GetField("errorText", flags).SetValue(panel, go.AddComponent<Text>());
            typeof(GlobalErrorTipPanel).GetField("globalErrorTipPanel", flags).SetValue(panel, new GameObject("panel"));
            return go;
        }

        /// <summary>
        /// A chapter with id 3 whose chests open at 10, 20 and 30 stars, none taken yet;
        /// Star10Reward points at reward template 7, worth 100 gold.
        /// </summary>
        private static StoryModel Chapter(int gottenStars, RecordingNetService net)
        {
            // Replaces the whole reward table, so only template 7 exists.
            TemplateCenter.Instance.StoryStarRewardTemplateDic = new Dictionary<int, StoryStarRewardTemplate>
            {
                { 7, new StoryStarRewardTemplate { Id = 7, Gold = 100 } }
            };
            var chapter = new StoryModel
            {
                Id = 3,
                ChestStarLimits = new[] { 10, 20, 30 },
                GottenStars = gottenStars,
                ChestGotten = new bool[3],
                TemplateData = new StoryTemplate { Id = 3, Star10Reward = 7 },
            };
            // Set after construction so every request from this chapter goes to the given
            // recorder.
            chapter.ModelNetService = net;
            return chapter;
        }

        [Fact]
        public void Story_StarChest_SendsChapterAndIndexAndMarksChestGotten()
        {
            var net = new RecordingNetService();
            var chapter = Chapter(12, net);
            // An empty success reply; the gold the test expects comes from the template, not from
            // the reply.
            net.Reply = Reply(Cmds.GET_STORY_STAR_REWARD, GetStoryStarRewardRes.Msg, GetStoryStarRewardRes.CreateBuilder().Build());
            PlayerModel.Instance.GoldNum = 5;
            bool ok = false;

            // With 12 stars, chest 0 (needs 10) is open to claim.
            chapter.GetStoryChest(0, (success, items, tips) => ok = success);

            var req = net.Last<GetStoryStarRewardReq>();
            Assert.Equal(Cmds.GET_STORY_STAR_REWARD, net.LastCmd);
            Assert.Equal(3, req.DungeonId);
            Assert.Equal(0, req.Index);
            Assert.True(ok);
            Assert.True(chapter.ChestGotten[0]);
            // 5 gold to start plus template 7's 100 gives 105.
            Assert.Equal(105, PlayerModel.Instance.GoldNum);
        }

        [Fact]
        public void Story_StarChest_NotEnoughStarsOrAlreadyGottenSendsNothing()
        {
            var net = new RecordingNetService();
            // 9 stars is below the first limit of 10, so chest 0 must be refused locally.
            var chapter = Chapter(9, net);
            string tips = null;

            chapter.GetStoryChest(0, (success, items, t) => tips = t);
            Assert.Equal(ErrorConst.StarNotEnough, tips);

            // Enough stars for every chest, but chest 1 is marked taken, so the already-gotten
            // check must refuse it.
            chapter.GottenStars = 30;
            chapter.ChestGotten[1] = true;
            chapter.GetStoryChest(1, (success, items, t) => tips = t);
            Assert.Equal(ErrorConst.AwardGotten, tips);
            // Neither refusal may reach the network.
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void Story_StarChest_ErrorResLeavesChestClosed()
        {
            var net = new RecordingNetService();
            // 30 stars meets chest 2's limit, so only the error reply can keep it closed.
            var chapter = Chapter(30, net);
            var panel = ErrorPanelInScene();
            net.Reply = Error();
            bool? ok = null;

            chapter.GetStoryChest(2, (success, items, tips) => ok = success);

            // Destroyed right after the call, so no panel is left for later tests; the callback
            // has already run synchronously.
            UnityEngine.Object.DestroyImmediate(panel);
            Assert.False(ok);
            Assert.False(chapter.ChestGotten[2]);
        }

        [Fact]
        public void Story_EliteReset_NotAffordableIsRefused()
        {
            // The cost table is indexed by the DiamondCosts value, so the array must be longer
            // than RESET_ELITE_STORY's value.
            var costs = new DiamondCostTemplate[10];
            // The first reset costs 50 diamonds and the second 100.
            costs[(int)DiamondCosts.RESET_ELITE_STORY] = new DiamondCostTemplate { Id = DiamondCosts.RESET_ELITE_STORY, Times = new[] { 50, 100 } };
            PlayerModel.Instance.DiamondCostTemplateList = costs;
            // One diamond short of the first price, 50.
            PlayerModel.Instance.DiamondNum = 49;
            // No ModelNetService is set on this act, so the check under test must refuse before
            // any request.
            var act = StoryActData.Create(new StoryBattleTemplate { GroupId = 3, Id = 31 }, new List<GeneralActData>(), true);
            bool? ok = null;
            string tips = null;

            act.ResetEliteStoryTimes((success, t) => { ok = success; tips = t; });

            Assert.False(ok);
            Assert.Equal(ErrorConst.DiamondNotEnough, tips);
            // A refused reset leaves the diamonds untouched.
            Assert.Equal(49, PlayerModel.Instance.DiamondNum);
        }

        /// <summary>
        /// Dungeon 5 with one act, 11, that allows 3 runs and needs no tickets; timesDone is the
        /// count already used today.
        /// </summary>
        private static DungeonModel Dungeon(int timesDone, RecordingNetService net)
        {
            TemplateCenter.Instance.DungeonBattleTemplateDic = new Dictionary<int, DungeonBattleTemplate>
            {
                { 11, new DungeonBattleTemplate { Id = 11, Times = 3, ReqTicket = 0 } }
            };
            var dungeon = new DungeonModel
            {
                ID = 5,
                ActDic = new Dictionary<int, DungeonActData> { { 11, new DungeonActData { Id = 11, Times = timesDone } } },
            };
            dungeon.ModelNetService = net;
            return dungeon;
        }

        /// <summary>
        /// A dungeon battle on act 11 with an empty team.
        /// </summary>
        private static BattleDataGeneral DungeonBattle()
        {
            return new BattleDataGeneral(11, 1, new TeamModel(), Levels.DEFEAT, BattleTypes.Dungeon, "boss", 9);
        }

        [Fact]
        public void Dungeon_Enter_SendsDungeonAndAct()
        {
            var net = new RecordingNetService();
            // One run of three used, so entering is allowed.
            var dungeon = Dungeon(1, net);
            // The bag as login fills it: two tickets among the misc items.
            typeof(BagModel).GetField("_miscs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(BagModel.Instance, new List<ItemModel> { MiscModel.Create(Items.TICKET, 2) });

            // No reply is set, so only the outgoing request is checked.
            dungeon.EnterDungeon(DungeonBattle(), (ok, type, tips) => { });

            var req = net.Last<AcceptDungeonReq>();
            Assert.Equal(Cmds.ACCEPT_DUNGEON, net.LastCmd);
            Assert.Equal(5, req.DungeonId);
            Assert.Equal(11, req.Act);
        }

        [Fact]
        public void Dungeon_Enter_NoTimesLeftOrNoTeamIsRefused()
        {
            var net = new RecordingNetService();
            // 3 of 3 runs used, so entering must be refused with the times-not-enough tip.
            var dungeon = Dungeon(3, net);
            string tips = null;

            dungeon.EnterDungeon(DungeonBattle(), (ok, type, t) => tips = t);
            Assert.Equal(ErrorConst.DungeonActTimesNotEnough, tips);

            // A null battle carries no team, so the hero-list-empty tip is expected.
            dungeon.EnterDungeon(null, (ok, type, t) => tips = t);
            Assert.Equal(ErrorConst.HeroListEmpty, tips);
            // Neither refusal may send a request.
            Assert.Empty(net.Sent);
        }

        /// <summary>
        /// A gold mission with one difficulty (index 0, level 1), 3 runs a day and a 600-second
        /// cooldown after each run.
        /// </summary>
        private static MissionModel GoldMission(RecordingNetService net)
        {
            var templates = TemplateCenter.Instance;
            templates.MissionTemplateDic = new Dictionary<MissionTypes, List<MissionTemplate>>
            {
                { MissionTypes.GOLD_MISSION, new List<MissionTemplate> { new MissionTemplate { Id = 1, DifficultyIndex = 0, ReqLevel = 1, BossId = 9 } } }
            };
            templates.MissionTypeDic = new Dictionary<MissionTypes, MissionTypeTemplate>
            {
                { MissionTypes.GOLD_MISSION, new MissionTypeTemplate { Id = MissionTypes.GOLD_MISSION, Times = 3 } }
            };
            templates.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate>
            {
                { Limits.MISSION_COOLDOWN_SECONDS_LMT, new LimitConfigTemplate { Type = Limits.MISSION_COOLDOWN_SECONDS_LMT, DefaultValue = 600 } }
            };
            // Empty so no per-level limit overrides the 600-second default.
            templates.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            var mission = new MissionModel(MissionTypes.GOLD_MISSION);
            mission.ModelNetService = net;
            return mission;
        }

        [Fact]
        public void Mission_Sweep_SendsTypeAndDifficultyAndStartsTheCooldown()
        {
            var net = new RecordingNetService();
            var mission = GoldMission(net);
            net.Reply = Reply(Cmds.SWEEP_MISSION, SweepMissionRes.Msg, SweepMissionRes.CreateBuilder().Build());
            bool? ok = null;

            // Difficulty 0 is the only template in the list.
            mission.SweepMission(0, (info, items) => ok = info.IsSuccess);

            var req = net.Last<SweepMissionReq>();
            Assert.Equal(Cmds.SWEEP_MISSION, net.LastCmd);
            Assert.Equal(MissionTypes.GOLD_MISSION, req.Type);
            Assert.Equal(0, req.Difficulty);
            Assert.True(ok);
            // Three daily runs less one gives 2 left.
            Assert.Equal(2, mission.LastTimes);
            // The default cooldown has started after the successful sweep.
            Assert.True(mission.CountDown > 0);
        }

        [Fact]
        public void Mission_SweepWhileCoolingDown_IsRefusedWithoutRequest()
        {
            var net = new RecordingNetService();
            var mission = GoldMission(net);
            net.Reply = Reply(Cmds.SWEEP_MISSION, SweepMissionRes.Msg, SweepMissionRes.CreateBuilder().Build());
            // The first sweep succeeds and starts the cooldown.
            mission.SweepMission(0, (info, items) => { });
            ResponseInfo second = null;

            // Still inside the 600-second cooldown, so this call must fail locally.
            mission.SweepMission(0, (info, items) => second = info);

            Assert.False(second.IsSuccess);
            // Only the first sweep's request was sent.
            Assert.Single(net.Sent);
            // The refused sweep does not use a run.
            Assert.Equal(2, mission.LastTimes);
        }

        [Fact]
        public void Explore_InitMap_BuildsTheBoardFromTheServerMap()
        {
            // Entrance at cell 21, exit at 3, a key at 5, a block at 10 and a trap worth 50 at 12,
            // with 25 of 30 steps and 800 of 900 hp.
            var map = InitMap.CreateBuilder().SetRandomSeed(7).SetFullStep(30).SetStep(25).SetFullHp(900).SetHp(800)
                .SetLocation(21).SetExit(3).AddKeys(5)
                .AddGears(Gear.CreateBuilder().SetLocation(10).SetType(Gears.BLOCK).SetValue(0))
                .AddGears(Gear.CreateBuilder().SetLocation(12).SetType(Gears.TRAP).SetValue(50))
                .Build();

            ExploreModel.Instance.Init(map);

            var explore = ExploreModel.Instance;
            Assert.Equal(21, explore.Location);
            Assert.Equal(25, explore.Step);
            // The hp goes to BattleModel, not ExploreModel.
            Assert.Equal(800, BattleModel.Instance.Hp);
            Assert.Equal(BlockTypes.Entrance, explore.Map[21].type);
            Assert.Equal(BlockTypes.Export, explore.Map[3].type);
            Assert.Equal(BlockTypes.Key, explore.Map[5].type);
            // The block is visible from the start while the trap stays hidden, though both are
            // gears.
            Assert.False(explore.Map[10].hide);
            Assert.True(explore.Map[12].hide);
            Assert.Equal(BlockTypes.Gears, explore.Map[12].type);
        }

        [Fact]
        public void Theater_Open_SlidesTheBossBoardInAndKeepsTheSeatsForItsWindows()
        {
            // Creates a child with a RectTransform; GetComponent comes first because when T is
            // RectTransform it already exists on the new object.
            T Part<T>(string name, Transform parent) where T : Component
            {
                var go = new GameObject(name, typeof(RectTransform));
                go.transform.SetParent(parent, false);
                return go.GetComponent<T>() ?? go.AddComponent<T>();
            }
            // The Canvas gives the UI children a root to sit under.
            var root = new GameObject("TheaterRoot", typeof(RectTransform), typeof(Canvas));
            var view = root.AddComponent<TheaterRootView>();
            view.SeatsView = Part<TheaterView>("Seats", root.transform);
            view.SeatsView.ScreenView = Part<TheaterScreenView>("Screen", root.transform);
            // An empty seat array, so opening has no seats to lay out.
            view.SeatsView.ScreenView.Seats = new GameObject[0];
            view.WindowManager = Part<TheaterWindowManager>("Windows", root.transform);
            var board = view.BossInfoBoard = Part<TheaterBossInfoBoardView>("Boss", root.transform);
            board.BossInfoBoardInPos = Part<RectTransform>("In", root.transform);
            // The board's target position for sliding in.
            board.BossInfoBoardInPos.localPosition = new Vector3(300, 0, 0);
            board.KillPoint = new GameObject("KillPoint");
            // Starts inactive so the assertion shows that opening turns it on.
            board.KillPoint.SetActive(false);
            board.ExploreIcon = Part<Image>("Explore", board.transform);
            // Name and rating texts each sit in their own row object under the board.
            board.Name = Part<Text>("Name", Part<RectTransform>("NameRow", board.transform));
            board.CombatRating = Part<Text>("Rating", Part<RectTransform>("RatingRow", board.transform));
            // The hero dictionary is private; it is created only when missing, so a dictionary
            // left by another test is kept.
            var heroes = typeof(HeroManagerModel).GetField("_heroModelDic", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (heroes.GetValue(HeroManagerModel.Instance) == null) heroes.SetValue(HeroManagerModel.Instance, new Dictionary<int, HeroModel>());
            bool opened = false;

            view.OnOpen(() => opened = true);

            Assert.True(opened);
            // Opening hands this view's seats to the window manager singleton.
            Assert.Same(view.SeatsView, TheaterWindowManager.GetInstance().SeatsView);
            // After opening, the kill point is shown and the explore icon hidden.
            Assert.True(board.KillPoint.activeSelf);
            Assert.False(board.ExploreIcon.gameObject.activeSelf);
            // The hierarchy is destroyed so the next test starts without it.
            UnityEngine.Object.DestroyImmediate(root);
        }

        [Fact]
        public void BattleChest_Buy_SendsBuyChestTakesTheDiamondsAndGivesTheChargedChest()
        {
            var net = new RecordingNetService();
            // An empty success reply; the test expects the diamond cost and chest contents from
            // local state.
            net.Reply = Reply(Cmds.BUY_CHEST, BuyChestRes.Msg, BuyChestRes.CreateBuilder().Build());
            var battle = BattleModel.Instance;
            battle.ModelNetService = net;
            // One chest costs 20 diamonds.
            TemplateCenter.Instance.TroopConfig = new TroopConfigTemplate { ChestDiamonds = 20 };
            var result = new BattleResultTroop(1, BattleTypes.Troop);
            // The charged chest holds 50 gold.
            result.ChargeChest.Add(GoldItemModel.CreateGold(50));
            battle.BattleData = BattleTotalData.Create(BattleTypes.Troop, null, result);
            PlayerModel.Instance.DiamondNum = 30;
            PlayerModel.Instance.GoldNum = 5;
            List<ItemModel> got = null;

            // 30 diamonds less 20 leaves 10, and 5 gold plus the chest's 50 gives 55.
            battle.BuyChest((info, items) => got = items);

            Assert.Equal(Cmds.BUY_CHEST, net.LastCmd);
            // The callback gets the result's own ChargeChest list, not a copy.
            Assert.Same(result.ChargeChest, got);
            Assert.Equal(10, PlayerModel.Instance.DiamondNum);
            Assert.Equal(55, PlayerModel.Instance.GoldNum);
        }

        /// <summary>
        /// A normal strike by shooter on target for damage; the action is marked offensive while
        /// the effect is not.
        /// </summary>
        private static BattleAction Strike(int shooter, int target, int damage)
        {
            var strike = NormalStrike.CreateBuilder().SetShooter(shooter)
                .SetEffect(AimNValue.CreateBuilder().SetOffensive(false).SetTarget(target).SetValue(damage));
            return BattleAction.CreateBuilder().SetType(BattleActions.NORMAL_STRIKE).SetOffensive(true)
                .SetExtension(NormalStrike.Action, strike.Build()).Build();
        }

        [Fact]
        public void Combat_Replay_TurnsStrikesIntoViewStepsAndTheLastStrikeStaysAtTheTarget()
        {
            // Character 1 needs a template with a portrait for its place in the action order.
            TemplateCenter.Instance.CharacterTemplateDic = new Dictionary<int, CharacterTemplate> { { 1, new CharacterTemplate { Portrait = "p1" } } };
            var battle = BattleModel.Instance;
            battle.IsPve = false;
            battle.BattleData = BattleTotalData.Create(BattleTypes.Show, new BattleDataBase(1, Levels.DEFEAT, "a", "b", 0, 0), new BattleResultBase());
            battle.HeroModels = new List<CharacterModel> { CharacterModel.Create(1) };
            var log = new List<string>();
            // Each listener writes one word to log, and some add shooter, target, damage or index,
            // so the assertion below checks the order in which Init raises view steps.
            CombatModel.Instance.EventAddListener(
                (l, i) => log.Add("appear"), t => log.Add("talk"), (o, i, t) => log.Add("slogan"),
                (o, s, t, d) => log.Add("attack " + s + ">" + t + " " + d.Value), (o, i) => log.Add("pass"), (o, i) => log.Add("back " + i),
                (o, i, v) => log.Add("cri"), (o, i, v) => log.Add("counter"), o => log.Add("die"),
                (o, i, v) => log.Add("heal"), (o, s, t, v) => log.Add("knockout"), (o, s, t) => log.Add("move " + s + ">" + t),
                (o, i) => log.Add("behit"), o => log.Add("hint"), (o, r) => log.Add("rage"),
                () => log.Add("nextEvent"), () => log.Add("nextRound"), (r, e) => log.Add("init " + r),
                () => log.Add("dequeue"), () => log.Add("camEnd"), o => log.Add("camStart"),
                () => log.Add("refresh"), () => log.Add("end"), (scene, pool) => log.Add("transfer"),
                () => log.Add("beforeEnd"), () => log.Add("clearRage"), (o, t, b) => log.Add("addBuff"),
                (o, t, b) => log.Add("removeBuff"), p => log.Add("property"), h => log.Add("boss"));
            // One round with one event holding two strikes by 0: on 1 for 120 and on 2 for 80.
            var replay = CombatReplay.CreateBuilder().SetRound(1)
                .AddRounds(CombatRound.CreateBuilder().AddEvents(CombatEvent.CreateBuilder()
                    .AddActions(Strike(0, 1, 120)).AddActions(Strike(0, 2, 80))))
                .Build();

            CombatModel.Instance.Init(replay);

            // The first strike moves, attacks and goes back; the last strike has no back step, so
            // the shooter stays at target 2; each strike ends in a dequeue and the replay ends
            // with next event, next round, end and refresh.
            Assert.Equal(new[] { "init 1", "beforeEnd",
                "move 0>1", "attack 0>1 120", "back 0", "dequeue",
                "move 0>2", "attack 0>2 80", "dequeue",
                "nextEvent", "nextRound", "end", "refresh" }, log);
            // Two portrait entries are expected for the one hero in this replay.
            Assert.Equal(2, CombatModel.Instance.ActionListPortraitDatas.Count);
            // Removed so the listeners do not write into this log during later tests.
            CombatModel.Instance.EventRemoveListener();
        }

        [Fact]
        public void Combat_CastKnockout_TargetsTheNextEventOfTheRound()
        {
            var net = new RecordingNetService();
            BattleModel.Instance.ModelNetService = net;
            // The current round and event counters are static and are read when the operation is
            // built.
            CombatRoundCount.currentCombatRoundCount = 2;
            CombatEventCount.currentCombatEventCount = 3;

            BattleModel.Instance.SendCastKnockoutBattleOperation();

            var op = net.Last<BattleOperationReq>().Operation;
            Assert.Equal(Cmds.BATTLE_OPERATION, net.LastCmd);
            Assert.Equal(BattleOperations.CAST_KNOCKOUT, op.Type);
            var cast = op.GetExtension(CastKnockout.Operation);
            Assert.Equal(2, cast.Round);
            // The round is sent as it stands, 2, while the event is the current one plus one, 3 +
            // 1 = 4.
            Assert.Equal(4, cast.Event);
        }

        [Fact]
        public void Combat_Approval_ErrorResGivesNoBattleEvents()
        {
            var net = new RecordingNetService();
            BattleModel.Instance.ModelNetService = net;
            var panel = ErrorPanelInScene();
            net.Reply = Error();
            bool? result = null;

            // The error reply must reach the callback as failure.
            BattleModel.Instance.SendApprovalBattleOperation((success, type, tips) => result = success);

            UnityEngine.Object.DestroyImmediate(panel);
            // The request still went out with the approval type before the error came back.
            Assert.Equal(BattleOperations.APPROVAL, net.Last<BattleOperationReq>().Operation.Type);
            Assert.False(result);
        }

        [Fact]
        public void Combat_OrderRefreshedDuringADequeue_ShowsTheNewOrderAndDequeuesAgain()
        {
            // A head prefab with a child named Head_Image carrying an Image.
            GameObject Head(string name)
            {
                var go = new GameObject(name, typeof(RectTransform));
                new GameObject("Head_Image", typeof(RectTransform), typeof(Image)).transform.SetParent(go.transform, false);
                return go;
            }
            var root = new GameObject("Order", typeof(RectTransform));
            var view = root.AddComponent<CombatOrderView>();
            view.headsParent = root.transform;
            view.orderLine = new GameObject("OrderLine");
            view.charheadPrefab = Head("CharHead");
            view.bossheadPrefab = Head("BossHead");
            // Three portraits, so three heads are built.
            CombatModel.Instance.ActionListPortraitDatas = new List<ActionListPortraitData>
            {
                new ActionListPortraitData(), new ActionListPortraitData(), new ActionListPortraitData()
            };
            view.InitBattleOrderView();
            // One frame starts a dequeue before the order is refreshed below.
            view.SequenceDeQueue();
            PlayerLoop.RunFrame();

            view.RefreshActionList();
            // Thirty frames give both the refresh and the running dequeue time to finish.
            for (int i = 0; i < 30; i++) PlayerLoop.RunFrame();
            // The refresh restores all 3 heads even though a dequeue was under way.
            int refreshed = view.HeadCount;
            view.SequenceDeQueue();
            // A second dequeue then removes one head, leaving 2.
            for (int i = 0; i < 30; i++) PlayerLoop.RunFrame();

            UnityEngine.Object.DestroyImmediate(root);
            Assert.Equal(3, refreshed);
            Assert.Equal(2, view.HeadCount);
        }

        /// <summary>
        /// A view step that logs its name when run, and either ends at once or, when waits is true,
        /// stays acting until Finish is called.
        /// </summary>
        private class StepEvent : ViewEvent
        {
            private readonly List<string> _log;
            private readonly string _name;
            private readonly bool _waits;

            public StepEvent(List<string> log, string name, bool waits = false)
            {
                _log = log;
                _name = name;
                _waits = waits;
            }

            public override void Run()
            {
                _log.Add(_name);
                // A waiting step stays the acting event until the test calls Finish.
                if (!_waits) Finish();
            }

            /// <summary>
            /// Advances the queue with Next first, then calls Clear on this step.
            /// </summary>
            public void Finish()
            {
                Next();
                Clear();
            }
        }

        /// <summary>
        /// A marker type; RemoveEventsAfter finds the cut point by this subclass.
        /// </summary>
        private class RoundMark : StepEvent
        {
            public RoundMark(List<string> log) : base(log, "round") { }
        }

        [Fact]
        public void Combat_ViewEventQueue_PlaysInOrderAndWaitsForAStepThatHasNotEnded()
        {
            var log = new List<string>();
            var manager = new ViewEventManager();
            int ends = 0;
            // Counts how often the queue reports it has run empty.
            manager.SetEndCallback(() => ends++);
            var attack = new StepEvent(log, "attack", waits: true);
            manager.AddEvent(new StepEvent(log, "move"));
            manager.AddEvent(attack);
            manager.AddEvent(new StepEvent(log, "back"));

            // Move ends at once, attack waits, so back must not run yet.
            manager.Run();
            Assert.Equal(new[] { "move", "attack" }, log);
            Assert.Same(attack, manager.GetActingViewEvent());
            Assert.Equal(0, ends);

            // Finishing the attack lets back run, leaves nothing acting and fires the end callback
            // once.
            attack.Finish();
            Assert.Equal(new[] { "move", "attack", "back" }, log);
            Assert.Null(manager.GetActingViewEvent());
            Assert.Equal(1, ends);
        }

        [Fact]
        public void Combat_ViewEventQueue_KnockOutDropsTheRestOfTheRound()
        {
            var log = new List<string>();
            var manager = new ViewEventManager();
            // The attack waits, so the mark and the damage stay queued.
            manager.AddEvent(new StepEvent(log, "attack", waits: true));
            manager.AddEvent(new RoundMark(log));
            manager.AddEvent(new StepEvent(log, "damage"));
            manager.Run();

            // Drops the mark and everything after it; with true the mark itself goes too, as the
            // empty waiting list shows.
            manager.RemoveEventsAfter(typeof(RoundMark), true);

            Assert.Empty(manager.ListViewEventsWaiting);
            // Only the acting attack is left.
            Assert.Equal(1, manager.CountEventsAll());
        }

        [Fact]
        public void Challenge_Unlock_SendsRequestAndErrorResKeepsItLocked()
        {
            var net = new RecordingNetService();
            ChallengeManagerModel.Instance.ModelNetService = net;
            ChallengeManagerModel.Instance.IsUnlock = false;
            net.Reply = Error();

            // The error reply answers the unlock request at once.
            ChallengeManagerModel.Instance.UnlockChallenge(info => { });

            Assert.Equal(Cmds.UNLOCK_CHALLENGE, net.LastCmd);
            // The first request recorded is the unlock request.
            Assert.IsType<UnlockChallengeReq>(net.Sent[0]);
            // The error keeps the challenge locked.
            Assert.False(ChallengeManagerModel.Instance.IsUnlock);
        }
    }
}
