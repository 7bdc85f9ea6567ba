// Stand-in for the game's servers: starts the HTTP side, the game server and the chat server together on 127.0.0.1.
using System;
using System.IO;

namespace DalneLio.GameServer
{
    public class StandInServers : IDisposable
    {
        public readonly Accounts Accounts = new Accounts();
        public readonly GameTcpServer Game;
        public readonly ChatTcpServer Chat;
        public readonly HttpSide Http;

        /// <summary>httpPort 0 picks a free port; dataDir null looks for 003_DalneLio/Data above the program; repliesDir holds
        /// the game server's reply files, which the chat server's result requests read too (null: default replies).</summary>
        public StandInServers(int httpPort = 0, string dataDir = null, string repliesDir = null)
        {
            Game = new GameTcpServer(0, Accounts, repliesDir);
            Chat = new ChatTcpServer(0, Accounts, repliesDir);
            Http = new HttpSide(httpPort, Accounts, dataDir ?? FindDataDir(), Game.Port, Chat.Port);
            Log.Write("http 127.0.0.1:" + Http.Port + ", game 127.0.0.1:" + Game.Port + ", chat 127.0.0.1:" + Chat.Port);
        }

        /// <summary>The value for DALNELIO_SERVER.</summary>
        public string Address => "127.0.0.1:" + Http.Port;

        public static string FindDataDir()
        {
            foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    var p = Path.Combine(d.FullName, "003_DalneLio", "Data");
                    if (Directory.Exists(p)) return p;
                }
            throw new DirectoryNotFoundException("003_DalneLio/Data not found above " + Directory.GetCurrentDirectory());
        }

        public void Dispose() { Http.Stop(); Game.Stop(); Chat.Stop(); }
    }
}
