/*
 * Runs the host program as a child dotnet process against StandInServers and checks its console
 * output and the server-side log lines for expected markers. RunHost builds the command line from
 * the server address, a fixed timeout and the test's scripted actions, then returns stdout
 * followed by stderr, and Shows asserts that each marker is present. The first test routes
 * Log.Sink into a shared list across two host runs and clears it between them. The last test skips
 * the host and talks to GameTcpServer over TCP, using the same framing and protobuf extensions as
 * the game client.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>The start through the host example on the stand-in servers, as a user would run it (host as a process).</summary>
    public class StartTests
    {
        static string RunHost(string server, params string[] actions)
        {
            // The host assembly must sit next to the test binaries in AppContext.BaseDirectory,
            // since dotnet exec runs it directly from that path.
            string dll = Path.Combine(AppContext.BaseDirectory, "DalneLio.Host.dll");
            var psi = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            // ArgumentList passes each entry as one argument, so markers with spaces or non-ASCII
            // text arrive intact. The fixed options come first and the actions follow in their
            // given order.
            foreach (var a in new[] { "exec", dll, "--server", server, "--timeout", "90" }.Concat(actions)) psi.ArgumentList.Add(a);
            using (var p = Process.Start(psi))
            {
                // Stderr is drained asynchronously while stdout is read synchronously. Reading the
                // two streams one after the other could hang if the child filled the stderr pipe
                // while the test waited on stdout.
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                // Waits 120 seconds, 30 more than the host's own --timeout of 90, so a hung host
                // fails the test instead of blocking it.
                Assert.True(p.WaitForExit(120000), "host did not stop");
                // Stderr text is appended after all of stdout, so the interleaving between the two
                // streams is lost.
                return output + err.Result;
            }
        }

        static void Shows(string log, params string[] expected)
        {
            foreach (var e in expected) Assert.True(log.Contains(e), "log lacks \"" + e + "\":\n" + log);
        }

        [Fact]
        public void NewAccountCreatesItsRoleAndLogsInThenTheNextLoginGoesToMain()
        {
            var serverLog = new List<string>();
            // Server code may log from other threads, so every access to serverLog happens under a
            // lock.
            Log.Sink = line => { lock (serverLog) serverLog.Add(line); };
            using (var servers = new StandInServers())
            {
                string first = RunHost(servers.Address,
                    "--scene", "LoginRoot", "--tap", "--name", "alice", "--press", "LoginButton",
                    "--scene", "CreatePlayerRoot", "--name", "Hero", "--press", "createPlayerButton",
                    "--scene", "CombatRoot", "--wait", "8", "--tap", "--wait", "2", "--tap",
                    "--until", "NetServer Response:", "--until", "聊天登陆请求", "--until", "scene root shown: Common/GeneralRoot");
                string firstServers;
                // Takes the snapshot and clears the list under the same lock, so server lines from
                // the second run stay separate from the first run's.
                lock (serverLog) { firstServers = string.Join("\n", serverLog); serverLog.Clear(); }
                Shows(first, "[host] MainView starting", "scene root shown: Logo/LogoRoot", "scene root shown: Login/LoginRoot",
                    "DownloadFile---->", "scene root shown: Login/CreatePlayerRoot", "发出登陆请求", "NetServer Response:", "聊天登陆请求",
                    "scene root shown: Combat/CombatRoot", "scene root shown: Common/GeneralRoot");
                // No exception on the way, nor in the Main scene's start, where the General pool preloads every screen once.
                Assert.DoesNotContain("\nException:", first);
                Shows(firstServers, "player.json -> 200", "GET /getrole -> 200", "POST /createrole -> 200", "game LOGIN -> LOGIN", "chat LOGIN Hero");

                // Reuses the same servers and account, so the role created above still exists. The
                // script goes straight to GeneralRoot.
                string second = RunHost(servers.Address,
                    "--scene", "LoginRoot", "--tap", "--name", "alice", "--press", "LoginButton",
                    "--scene", "GeneralRoot", "--tap-object", "OFFICE", "--texts",
                    "--until", "聊天登陆请求", "--until", "BuildOption(Clone)/nameText: Office");
                string secondServers;
                lock (serverLog) secondServers = string.Join("\n", serverLog);
                Assert.DoesNotContain("scene root shown: Login/CreatePlayerRoot", second);
                Shows(second, "发出登陆请求", "NetServer Response:", "scene root shown: Common/GeneralRoot", "[host] screen shown: HomeRoot");
                Shows(secondServers, "game LOGIN -> LOGIN", "chat LOGIN Hero");
            }
        }

        [Fact]
        public void LeavingTheOfficeTakesItDownWhetherByItsReturnButtonOrByClosingAHerosWindow()
        {
            // The replies directory is resolved two levels up from the directory returned by
            // FindDataDir.
            using (var servers = new StandInServers(repliesDir: Path.Combine(StandInServers.FindDataDir(), "..", "..", "stubs", "GameServer", "replies")))
            {
                // Creates the account and its role Hero on the servers before the host starts.
                servers.Accounts.Create("test", "alice", "1", "Hero");
                string[] enterOffice = { "--tap-object", "OFFICE", "--wait", "1", "--tap-object", "EnterButton", "--wait", "3" };
                // Enters the office three times. The first visit is left by returnButton, the
                // second by opening itemButton#28 and pressing closeButton#2, and the third stays
                // open until its title text is logged.
                string log = RunHost(servers.Address, new[] { "--scene", "LoginRoot", "--tap", "--name", "alice", "--press", "LoginButton", "--scene", "GeneralRoot", "--wait", "2" }
                    .Concat(enterOffice).Concat(new[] { "--press", "returnButton", "--wait", "3", "--texts" })
                    .Concat(enterOffice).Concat(new[] { "--press", "itemButton#28", "--wait", "3", "--press", "closeButton#2", "--wait", "3", "--texts" })
                    .Concat(enterOffice).Concat(new[] { "--texts", "--until", "OfficeRoot001/titleText" }).ToArray());
                Assert.DoesNotContain("Exception", log);
                Assert.DoesNotContain("is not spawned by this pool", log);
                // Each leave shows Home without the office; each open shows the one office again, from the pool.
                var afterLeaving = log.Split("[host] screen shown: HomeRoot").Skip(2).Select(s => s.Split("[host] screen shown: OfficeRoot")[0]).ToArray();
                Assert.Equal(2, afterLeaving.Length);
                Assert.All(afterLeaving, s => Assert.DoesNotContain("OfficeRoot00", s));
                Shows(log, "OfficeRoot001/titleText");
                // Only instance 001 ever appears, so each reopening reuses the pooled office
                // rather than cloning a new one.
                Assert.DoesNotContain("OfficeRoot002", log);
            }
        }

        [Fact]
        public void GameServerAnswersFromTheReplyFileReadAnewAndTheDefaultForABadFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "replies-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Protobuf text format with an escaped quote in the name and two repeated team
            // entries.
            File.WriteAllText(Path.Combine(dir, "GET_ROLE_SUMMARY.txt"),
                "# reply\nsummary {\n  name: \"A \\\"b\\\"\"\n  level: 42\n  vip: 3\n  rating: 9001\n  head: 5\n" +
                "  team {\n    id: 7\n    level: 30\n    quality: 2\n    star: 4\n  }\n  team {\n    id: 11\n    level: 28\n    quality: 1\n    star: 5\n  }\n}\n");
            // Port 0 lets the OS pick a free port, which is then read back through game.Port.
            var game = new GameTcpServer(0, new Accounts(), dir);
            var registry = ExtensionRegistry.CreateInstance();
            // The response arrives as an extension of Message, so parsing needs this registry for
            // GetExtension to find the field.
            PBMessage.RegisterAllExtensions(registry);
            try
            {
                using (var client = new TcpClient("127.0.0.1", game.Port))
                {
                    var stream = client.GetStream();
                    RoleSummary Ask()
                    {
                        // Sent and read as the game's NetManager does: a Message of the cmd carrying the XxxReq, 4-byte length framing.
                        var req = Message.CreateBuilder().SetCmd(Cmds.GET_ROLE_SUMMARY).SetExtension(GetRoleSummaryReq.Msg, GetRoleSummaryReq.CreateBuilder().SetRoleId("1").Build()).Build();
                        Framing.Write(stream, req.ToByteArray());
                        return Message.CreateBuilder().MergeFrom(Framing.Read(stream), registry).Build().GetExtension(GetRoleSummaryRes.Msg).Summary;
                    }
                    var summary = Ask();
                    Assert.Equal("A \"b\"", summary.Name);
                    Assert.Equal(9001, summary.Rating);
                    Assert.Equal(new[] { 7, 11 }, summary.TeamList.Select(h => h.Id));
                    // Index 1 is the second team entry, id 11, whose star is 5.
                    Assert.Equal(5, summary.GetTeam(1).Star);

                    // Rewrites the file with a non-numeric level. The next request reads the file
                    // again, and the server's default reply has level 0.
                    File.WriteAllText(Path.Combine(dir, "GET_ROLE_SUMMARY.txt"), "summary {\n  level: high\n}\n");
                    Assert.Equal(0, Ask().Level);
                }
            }
            finally { game.Stop(); Directory.Delete(dir, true); }
        }
    }
}
