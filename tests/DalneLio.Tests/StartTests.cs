using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DalneLio.GameServer;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>The start through the host example on the stand-in servers, as a user would run it (host as a process).</summary>
    public class StartTests
    {
        static string RunHost(string server, params string[] actions)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "DalneLio.Host.dll");
            var psi = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            foreach (var a in new[] { "exec", dll, "--server", server, "--timeout", "90" }.Concat(actions)) psi.ArgumentList.Add(a);
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000), "host did not stop");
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
            Log.Sink = line => { lock (serverLog) serverLog.Add(line); };
            using (var servers = new StandInServers())
            {
                string first = RunHost(servers.Address,
                    "--scene", "LoginRoot", "--tap", "--name", "alice", "--press", "LoginButton",
                    "--scene", "CreatePlayerRoot", "--name", "Hero", "--press", "createPlayerButton",
                    "--scene", "CombatRoot", "--wait", "8", "--tap", "--wait", "2", "--tap",
                    "--until", "NetServer Response:", "--until", "聊天登陆请求", "--until", "scene root shown: Common/GeneralRoot");
                string firstServers;
                lock (serverLog) { firstServers = string.Join("\n", serverLog); serverLog.Clear(); }
                Shows(first, "[host] MainView starting", "scene root shown: Logo/LogoRoot", "scene root shown: Login/LoginRoot",
                    "DownloadFile---->", "scene root shown: Login/CreatePlayerRoot", "发出登陆请求", "NetServer Response:", "聊天登陆请求",
                    "scene root shown: Combat/CombatRoot", "scene root shown: Common/GeneralRoot");
                Shows(firstServers, "player.json -> 200", "GET /getrole -> 200", "POST /createrole -> 200", "game LOGIN -> LOGIN", "chat LOGIN Hero");

                string second = RunHost(servers.Address,
                    "--scene", "LoginRoot", "--tap", "--name", "alice", "--press", "LoginButton",
                    "--until", "scene root shown: Common/GeneralRoot", "--until", "聊天登陆请求");
                string secondServers;
                lock (serverLog) secondServers = string.Join("\n", serverLog);
                Assert.DoesNotContain("scene root shown: Login/CreatePlayerRoot", second);
                Shows(second, "发出登陆请求", "NetServer Response:", "scene root shown: Common/GeneralRoot");
                Shows(secondServers, "game LOGIN -> LOGIN", "chat LOGIN Hero");
            }
        }
    }
}
