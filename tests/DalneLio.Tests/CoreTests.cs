/*
 * Exercises login, role creation, gold buying, server replies, config tables, experience,
 * settings, announcements and the tutorial on the game's own models, mostly through
 * CapturingNetService. That subclass of the real NetService records each request and answers
 * synchronously with the preset Reply, so assertions run right after the model call. One test
 * instead talks to a local TCP server over the real connection, pumping PlayerLoop frames until
 * the client sees its state change. Config-table tests point Application.RootFolder at a fresh
 * temp folder and write the JSON files that ConfigFileReader loads, and private view fields are
 * wired through the Set helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>The game's own NetService with its RequestData seam: records the request, answers with Reply.</summary>
    internal class CapturingNetService : NetService
    {
        /// <summary>
        /// Commands and payloads are added in pairs, so index i of both lists belongs to one
        /// request.
        /// </summary>
        public readonly List<Cmds> Cmds = new List<Cmds>();
        public readonly List<object> Requests = new List<object>();
        public Message Reply;

        /// <summary>
        /// Replaces the real send: nothing goes over the network, and Reply, when set, is handed to
        /// the callback before this method returns.
        /// </summary>
        public override void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            Cmds.Add(cmd);
            Requests.Add(value);
            if (Reply != null)
                replyCallback(Reply);
        }
    }

    /// <summary>
    /// Shares the GameModels collection with the combat tests, so xUnit never runs the two classes'
    /// tests at once against the same singletons.
    /// </summary>
    [Collection("GameModels")]
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so DisposeAll runs before each one.
        /// </summary>
        public CoreTests()
        {
            ApplicationController.DisposeAll();
        }

        /// <summary>
        /// Attaches a fresh capturing service to player and returns it for assertions.
        /// </summary>
        private static CapturingNetService NetFor(PlayerModel player)
        {
            var net = new CapturingNetService();
            player.ModelNetService = net;
            return net;
        }

        /// <summary>
        /// An ERROR message with the given result and a fixed text.
        /// </summary>
        private static Message ErrorReply(Results error)
        {
            return Message.CreateBuilder().SetCmd(com.zenvovex.px.protocol.protobuf.Cmds.ERROR)
                .SetExtension(ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(error).SetText("server text").Build()).Build();
        }

        /// <summary>The gold price table, the purchase limit (default only) and the gold one purchase gives.</summary>
        private static PlayerModel PlayerWithGoldShop(int diamonds, int boughtToday, int maxTimes, params int[] prices)
        {
            var templates = TemplateCenter.Instance;
            templates.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate>
            {
                { Limits.BUY_GOLD_TIMES_LMT, new LimitConfigTemplate { Type = Limits.BUY_GOLD_TIMES_LMT, DefaultValue = maxTimes } }
            };
            templates.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            // Only level 1 exists; one purchase gives 1000 gold.
            templates.PlayerTemplateArray = new[] { new PlayerTemplate { Level = 1, GoldBuy = 1000 } };
            var player = PlayerModel.Instance;
            player.Level = 1;
            // Indexed by the DiamondCosts value; prices[i] is the price of purchase number i + 1
            // for the day.
            player.DiamondCostTemplateList = new DiamondCostTemplate[2];
            player.DiamondCostTemplateList[(int)DiamondCosts.BUY_GOLD_COST] = new DiamondCostTemplate { Id = DiamondCosts.BUY_GOLD_COST, Times = prices };
            player.DiamondNum = diamonds;
            player.BuyGoldTimes = boughtToday;
            return player;
        }

        [Fact]
        public void Login_SendsLoginWithTheTokenAndProtocolVersion()
        {
            var net = NetFor(PlayerModel.Instance);

            // No reply is set, so only the outgoing request is checked.
            PlayerModel.Instance.LoginToLogicServer("token-7", (ok, isNew, tips) => { });

            Assert.Equal(com.zenvovex.px.protocol.protobuf.Cmds.LOGIN, Assert.Single(net.Cmds));
            var req = Assert.IsType<LoginReq>(net.Requests[0]);
            Assert.Equal("token-7", req.Token);
            // The fixed protocol version the login request carries.
            Assert.Equal(20150917, req.Version);
        }

        [Fact]
        public void Login_ErrorReply_ShowsTheErrorPanelAndReportsFailure()
        {
            var panelObject = new GameObject("GlobalErrorTipPanel");
            var panel = panelObject.AddComponent<GlobalErrorTipPanel>();
            var shown = new GameObject("panel");
            var text = new GameObject("text").AddComponent<Text>();
            // The panel's private fields are filled so the error can be shown on shown and text.
            Set(panel, "globalErrorTipPanel", shown);
            Set(panel, "errorText", text);
            string tip = null;
            // Captures the tip the network model reports for an error reply.
            NetModel.Instance.ErrorResTip = s => tip = s;
            var net = NetFor(PlayerModel.Instance);
            net.Reply = ErrorReply(Results.SERVER_BUSY);
            bool? success = null;

            PlayerModel.Instance.LoginToLogicServer("token", (ok, isNew, tips) => success = ok);

            Assert.False(success);
            // The tip the login failure path reports, as the model writes it.
            Assert.Equal("登陆失败", tip);
            // The error reply made the scene's panel visible with some text.
            Assert.True(shown.activeSelf);
            Assert.False(string.IsNullOrEmpty(text.text));
            UnityEngine.Object.DestroyImmediate(panelObject);
        }

        [Fact]
        public void CreateRole_NameLongerThanEight_IsRefusedWithoutAsking()
        {
            string tips = null;
            bool? ok = null;
            // CreateRole is a coroutine; the name has 9 characters, one over the limit of 8.
            IEnumerator run = PlayerModel.Instance.CreateRole("ninechars", (success, isNew, t) => { ok = success; tips = t; });

            // The coroutine ends on its first step, so no request is awaited.
            Assert.False(run.MoveNext());
            Assert.False(ok);
            Assert.Equal(ErrorConst.RoleNameLengthInValid, tips);
        }

        [Fact]
        public void BuyGold_SendsTheTimesAndAppliesTheReply()
        {
            // 200 diamonds, none bought today, limit 10, prices 50 then 100.
            var player = PlayerWithGoldShop(200, 0, 10, 50, 100);
            var net = NetFor(player);
            net.Reply = Message.CreateBuilder().SetCmd(com.zenvovex.px.protocol.protobuf.Cmds.BUY_GOLD)
                .SetExtension(BuyGoldRes.Msg, BuyGoldRes.CreateBuilder().Build()).Build();
            int gold = player.GoldNum;
            int paid = -1;

            player.BuyGold(1, (ok, times, cost, msg) => paid = cost);

            Assert.Equal(com.zenvovex.px.protocol.protobuf.Cmds.BUY_GOLD, Assert.Single(net.Cmds));
            Assert.Equal(1, Assert.IsType<BuyGoldReq>(net.Requests[0]).Times);
            Assert.Equal(50, paid);
            // The first purchase costs 50, leaving 150 diamonds, adds 1000 gold and counts one
            // purchase.
            Assert.Equal(150, player.DiamondNum);
            Assert.Equal(gold + 1000, player.GoldNum);
            Assert.Equal(1, player.BuyGoldTimes);
        }

        [Fact]
        public void BuyGold_NotEnoughDiamonds_SendsNothing()
        {
            // 40 diamonds is below the first price of 50.
            var player = PlayerWithGoldShop(40, 0, 10, 50, 100);
            var net = NetFor(player);
            string msg = null;
            bool? ok = null;

            player.BuyGold(1, (success, times, cost, m) => { ok = success; msg = m; });

            Assert.False(ok);
            Assert.Equal(ErrorConst.DiamondNotEnough, msg);
            Assert.Empty(net.Cmds);
            // The refusal happens before any request and leaves the diamonds untouched.
            Assert.Equal(40, player.DiamondNum);
        }

        [Fact]
        public void BuyGold_DailyLimit_OnlyTheRestIsBoughtAtTheLaterPrice()
        {
            // One of two daily purchases used, so only one of the five asked for remains.
            var player = PlayerWithGoldShop(500, 1, 2, 50, 100);
            var net = NetFor(player);
            int paid = -1;
            net.Reply = Message.CreateBuilder().SetCmd(com.zenvovex.px.protocol.protobuf.Cmds.BUY_GOLD)
                .SetExtension(BuyGoldRes.Msg, BuyGoldRes.CreateBuilder().Build()).Build();

            player.BuyGold(5, (ok, times, cost, msg) => paid = cost);

            // The request asks for one purchase, not five.
            Assert.Equal(1, Assert.IsType<BuyGoldReq>(net.Requests[0]).Times);
            // That purchase is the day's second, so it costs the second price, 100.
            Assert.Equal(100, paid);
            Assert.Equal(2, player.BuyGoldTimes);
        }

        [Fact]
        public void ErrorReply_BecomesAFailedResponseWithTheGeneralText()
        {
            // An ERROR message is read as failure with the general server text, whatever the
            // server's own text says.
            var failed = new ResponseInfo(ErrorReply(Results.SERVER_ERROR));
            // A non-error command with no payload counts as success.
            var done = new ResponseInfo(Message.CreateBuilder().SetCmd(com.zenvovex.px.protocol.protobuf.Cmds.BUY_GOLD).Build());

            Assert.False(failed.IsSuccess);
            Assert.Equal(RequestStatus.SERVER_ERROR, failed.Status);
            Assert.Equal(ErrorConst.ServerGeneralError, failed.Msg);
            Assert.True(done.IsSuccess);
        }

        [Fact]
        public void ConfigTables_ReadFromTheResourceFolderIntoTemplates_GiveThePlayersLevelTable()
        {
            // A unique temp root per run keeps files from other tests out of the resource folder.
            Application.RootFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CoreTests-" + Guid.NewGuid().ToString("N"));
            string folder = NetHttpUtil.GetResLocalSaveFilePath();
            // Text table: index 1 holds the text for level rows whose unlock is 1.
            System.IO.File.WriteAllText(folder + "text.json", "[\"\", \"Opens the store\"]");
            // Three level rows: exp 0, 100 and 250, gold per purchase 1000, 1200 and 1400; only
            // level 2 points at a text.
            System.IO.File.WriteAllText(folder + "player.json", "[{\"level\":1,\"exp\":0,\"popcorn\":0,\"gold_Buy\":1000,\"unlock\":0,\"icon\":\"a\"},{\"level\":2,\"exp\":100,\"popcorn\":5,\"gold_Buy\":1200,\"unlock\":1,\"icon\":\"b\"},{\"level\":3,\"exp\":250,\"popcorn\":5,\"gold_Buy\":1400,\"unlock\":0,\"icon\":\"c\"}]");
            System.IO.File.WriteAllText(folder + "diamond_cost.json", "[{\"id\":0,\"times\":[10,20]},{\"id\":1,\"times\":[50,100]}]");
            System.IO.File.WriteAllText(folder + "config.json", "[{\"storeRefreshTime\":3600,\"skillPointMax\":20,\"challengeRatio\":0.5}]");
            var reader = ConfigFileReader.Instance;
            var configs = ConfigFileCenter.Instance;
            configs.PlayerConfig = reader.GetConfigFile("player");
            configs.DiamondCostConfig = reader.GetConfigFile("diamond_cost");
            configs.ConfigConfig = reader.GetConfigFile("config");
            // Builds the level table before InitTemplate reads it.
            PlayerTemplate.InitPlayerTemplateList(out TemplateCenter.Instance.PlayerTemplateArray, configs.PlayerConfig);
            var player = PlayerModel.Instance;

            player.InitTemplate();
            // Set after InitTemplate so the derived values are read for level 2.
            player.Level = 2;

            Assert.Equal(3, player.LevelMax);
            // At level 2 the bar's maximum is the next row's exp, 250, and one purchase gives that
            // level's 1200 gold.
            Assert.Equal(250, player.CurrentMaxExp);
            Assert.Equal(1200, player.BuyGoldNum);
            // Level 2's unlock 1 resolves to text index 1.
            Assert.Equal("Opens the store", TemplateCenter.Instance.PlayerTemplateArray[1].UnlockInfo);
            Assert.Equal(100, player.DiamondCostTemplateList[(int)DiamondCosts.BUY_GOLD_COST].Times[1]);
            Assert.Equal(20, player.ConfigTemplate.SkillPointMax);
        }

        [Fact]
        public void Exp_WithinALevel_AddsToTheBarAndNotifies()
        {
            var player = PlayerModel.Instance;
            // Index n holds the exp that fills level n's bar: 100 at level 1, 250 at level 2.
            player.ExpToNextList = new List<int> { 0, 100, 250 };
            player.Level = 1;
            player.CurrentExp = 30;
            ExpLevelIncrement seen = null;
            player.ExpRefreshEvent = inc => seen = inc;

            // 30 + 50 = 80 stays below level 1's 100, so no level up.
            var increment = player.AddExpAndReturnIncrement(50);

            Assert.Same(increment, seen);
            Assert.Equal(1, player.Level);
            Assert.Equal(80, player.CurrentExp);
            // The rates are exp over the bar's size: 30/100 before and 80/100 after.
            Assert.Equal(0.3f, increment.OldExpRate, 3);
            Assert.Equal(0.8f, increment.NewExpRate, 3);
        }

        [Fact]
        public void Exp_AtTheTopLevel_StaysThereWithAFullBar()
        {
            var player = PlayerModel.Instance;
            player.ExpToNextList = new List<int> { 0, 100, 250 };
            player.Level = 3;
            // Level 3 is the last entry in the list, so no level up can follow.
            player.CurrentExp = 200;
            player.ExpRefreshEvent = inc => { };

            var increment = player.AddExpAndReturnIncrement(500);

            Assert.Equal(3, player.Level);
            Assert.Equal(0, increment.LevelIncrement);
            // Exp stops at the last value in the list, 250, however much is added.
            Assert.Equal(250, player.CurrentExp);
        }

        [Fact]
        public void Login_OverTheGameServerConnection_SendsAFramedLoginAndHandlesTheErrorReply()
        {
            // Port 0 lets the system pick a free loopback port, read back from LocalEndpoint.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            Message received = null;
            // A one-shot server: reads one length-prefixed message, replies with a length-prefixed
            // error, then waits half a second before closing.
            var server = System.Threading.Tasks.Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    // The first 4 bytes give the body length, decoded with the same NetUtil
                    // conversion the client uses.
                    received = NetUtil.ProtobufMessageRevice(ReadExactly(stream, NetUtil.Byte2Int(ReadExactly(stream, 4))));
                    byte[] reply = ErrorReply(Results.SERVER_BUSY).ToByteArray();
                    stream.Write(NetUtil.Int2Byte(reply.Length), 0, 4);
                    stream.Write(reply, 0, reply.Length);
                    // Keeps the connection open long enough for the client to read the reply
                    // before the socket closes.
                    System.Threading.Thread.Sleep(500);
                }
            });
            var panelObject = new GameObject("GlobalErrorTipPanel");
            var panel = panelObject.AddComponent<GlobalErrorTipPanel>();
            Set(panel, "globalErrorTipPanel", new GameObject("panel"));
            Set(panel, "errorText", new GameObject("text").AddComponent<Text>());
            // Swallows the tip so the error path has a target.
            NetModel.Instance.ErrorResTip = s => { };
            bool connected = false;
            bool? success = null;

            // The state callback may fire more than once; |= keeps connected true once Connected
            // has been seen.
            NetService.GetInstance().ConnetToServer("127.0.0.1", port, state => connected |= state == NetManager.ConnectionState.Connected);
            // Connection and replies arrive through frames, so the test pumps PlayerLoop until
            // each step is done.
            RunFramesUntil(() => connected);
            PlayerModel.Instance.LoginToLogicServer("token-9", (ok, isNew, tips) => success = ok);
            RunFramesUntil(() => success != null);

            Assert.Equal(com.zenvovex.px.protocol.protobuf.Cmds.LOGIN, received.Cmd);
            Assert.Equal("token-9", received.GetExtension(LoginReq.Msg).Token);
            Assert.False(success);
            // The server then closes the connection: the client reports it as a disconnect.
            RunFramesUntil(() => NetManager.GetInstance().State == NetManager.ConnectionState.NotConnect);
            // Stopped only after the client has seen the disconnect.
            listener.Stop();
            UnityEngine.Object.DestroyImmediate(panelObject);
        }

        /// <summary>
        /// Points the game at a new empty temp root and returns the resource path where tests write
        /// their JSON files.
        /// </summary>
        private static string FreshResourceFolder()
        {
            Application.RootFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CoreTests-" + Guid.NewGuid().ToString("N"));
            return NetHttpUtil.GetResLocalSaveFilePath();
        }

        [Fact]
        public void Settings_TurningMusicOff_MutesAndStoresTheChoice()
        {
            FreshResourceFolder();
            var version = ScriptableObject.CreateInstance<DataVersion>();
            version.version = "1.2";
            // The settings view reads the version from this resource.
            Resources.Register("Data/dataVersion", version);
            var mainObject = new GameObject("MainView");
            // SettingView uses MainView.Instance, so one must exist in the scene.
            mainObject.AddComponent<MainView>();
            var settings = new GameObject("Setting").AddComponent<Px.Home.SettingView>();
            var musicOn = new GameObject("on").AddComponent<Toggle>();
            var versionText = new GameObject("version").AddComponent<Text>();
            // Private toggles, text and button are wired by reflection the way the prefab would.
            Set(settings, "_musicOn", musicOn);
            Set(settings, "_musicOff", new GameObject("off").AddComponent<Toggle>());
            Set(settings, "_versionTxt", versionText);
            Set(settings, "_logOutButton", new GameObject("logout").AddComponent<Button>());

            // Display shows the stored sound state, which starts as on.
            settings.Display();
            Assert.True(musicOn.isOn);
            // Switching the toggle off is enough to mute and store the choice, without further
            // calls.
            musicOn.isOn = false;

            Assert.False(PlayerModel.Instance.GetUserSoundState());
            Assert.Equal(0f, AudioListener.volume);
            Assert.EndsWith("1.2", versionText.text);
            // Turns sound back on so the stored state does not leak into later tests.
            MainView.Instance.SetAudioState(true);
            UnityEngine.Object.DestroyImmediate(settings.gameObject);
            UnityEngine.Object.DestroyImmediate(mainObject);
        }

        [Fact]
        public void Announcements_FromTheAnnouncementTable_ShowTheFirstOneWithATabEach()
        {
            string folder = FreshResourceFolder();
            // Two rows, News first; the first row decides what is shown at start.
            System.IO.File.WriteAllText(folder + "announcement.json", "[{\"typeName\":\"News\",\"title\":\"Update\",\"text\":\"New heroes\",\"time\":\"5/1\",\"image\":\"\"},{\"typeName\":\"Event\",\"title\":\"Party\",\"text\":\"Gold x2\",\"time\":\"5/2\",\"image\":\"\"}]");
            // A SoundManager is put in the scene before the announcement view is built.
            var sound = new GameObject("SoundManager").AddComponent<SoundManager>();
            var view = new GameObject("Announcement").AddComponent<AnnouncementView>();
            var title = new GameObject("title").AddComponent<Text>();
            var buttons = new GameObject("buttons", typeof(RectTransform));
            // A registered prefab for the tab buttons, with the button view's private title and
            // select image filled below.
            var buttonPrefab = Resources.RegisterPrefab("Test/AnnouncementButton", typeof(RectTransform), typeof(Button), typeof(AnnouncementButtonView));
            Set(buttonPrefab.GetComponent<AnnouncementButtonView>(), "_title", new GameObject("t").AddComponent<Text>());
            Set(buttonPrefab.GetComponent<AnnouncementButtonView>(), "_selectImage", new GameObject("s").AddComponent<Image>());
            Set(view, "_title", title);
            Set(view, "_time", new GameObject("time").AddComponent<Text>());
            Set(view, "_text", new GameObject("text", typeof(RectTransform)).AddComponent<Text>());
            Set(view, "ButtonsAddRoot", buttons);
            Set(view, "AnnouncementBtPrefab", buttonPrefab);
            Set(view, "_textArea", new GameObject("area", typeof(RectTransform)).GetComponent<RectTransform>());
            Set(view, "_showImage", new GameObject("image").AddComponent<Image>());

            // Reads announcement.json from the temp folder written above.
            AnnouncementTemplate.InitAnnouncementTemplateDic(out var templates, ConfigFileReader.Instance.GetConfigFile("announcement"));
            view.Init(templates);

            Assert.Equal(2, templates.Count);
            Assert.Equal("Update", title.text);
            // One tab button per row, both added under ButtonsAddRoot.
            Assert.Equal(2, buttons.transform.childCount);
            UnityEngine.Object.DestroyImmediate(view.gameObject);
            UnityEngine.Object.DestroyImmediate(sound.gameObject);
        }

        [Fact]
        public void Tutorial_EnteringHome_RunsTheGuideGroupAndSavesTheStep()
        {
            string folder = FreshResourceFolder();
            // An empty general group and one tutorial group that runs on entering home with a
            // single set_step step.
            System.IO.File.WriteAllText(folder + "text.json", "[\"\"]");
            System.IO.File.WriteAllText(folder + "general_test.json", "[]");
            System.IO.File.WriteAllText(folder + "tutorial_test.json", "[{\"id\":1,\"time\":\"home\",\"condition\":\"\",\"events\":\"tut_step_test\"}]");
            System.IO.File.WriteAllText(folder + "tut_step_test.json", "[{\"event\":\"set_step\",\"target\":\"3\",\"info\":0,\"offsetX\":0,\"offsetY\":0}]");
            ConfigFileCenter.Instance.GeneralEventGroupConfig = ConfigFileReader.Instance.GetConfigFile("general_test");
            ConfigFileCenter.Instance.TutorialEventGroupConfig = ConfigFileReader.Instance.GetConfigFile("tutorial_test");
            var player = PlayerModel.Instance;
            // The record list must reach the guide-step index the tutorial writes to.
            player.PlayerRecord = new List<int> { 0, 0, 5 };
            var net = NetFor(player);
            // The save is acknowledged, so the tutorial can finish.
            net.Reply = Message.CreateBuilder().SetCmd(com.zenvovex.px.protocol.protobuf.Cmds.SET_CLIENT_RECORD)
                .SetExtension(SetClientRecordRes.Msg, SetClientRecordRes.CreateBuilder().Build()).Build();
            var center = new GameObject("GameEventCenter").AddComponent<GameEventCenter>();
            center.TutorialOn = true;

            center.Init();
            // Entering home starts the tutorial group synchronously.
            GlobalMessage.Instance.EnterHome.Invoke();

            Assert.Equal(com.zenvovex.px.protocol.protobuf.Cmds.SET_CLIENT_RECORD, Assert.Single(net.Cmds));
            var req = Assert.IsType<SetClientRecordReq>(net.Requests[0]);
            Assert.Equal((int)ClientRecords.ClientStoryGuideStep, req.Index);
            // The step is saved both through one SET_CLIENT_RECORD request and in the local record
            // list.
            Assert.Equal(13, req.Value);
            Assert.Equal(13, player.PlayerRecord[(int)ClientRecords.ClientStoryGuideStep]);
            // The group has finished once its only step is done.
            Assert.False(center.IsRunning());
            UnityEngine.Object.DestroyImmediate(center.gameObject);
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked, so reading repeats until length bytes are
        /// in; 0 bytes means the peer closed early.
        /// </summary>
        private static byte[] ReadExactly(System.IO.Stream stream, int length)
        {
            var buffer = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(buffer, read, length - read);
                if (n <= 0) throw new System.IO.EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// Runs one frame every 5 ms until done is true or 10 seconds pass, then fails the test if
        /// done is still false.
        /// </summary>
        private static void RunFramesUntil(Func<bool> done)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 10)
            {
                PlayerLoop.RunFrame();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Sets a private instance field by name; a wrong name makes GetField return null and the
        /// call throw NullReferenceException.
        /// </summary>
        private static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
