// Stand-in for the game's servers: runs them until stopped (Ctrl+C) or for --seconds N. --port P fixes the HTTP port,
// --replies DIR gives the game server's replies (DIR/<CMD>.txt, see ReplyFiles), and the chat server's results.
using System;
using System.Threading;

namespace DalneLio.GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0, seconds = 0;
            string data = null, replies = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--seconds") seconds = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
                else if (args[i] == "--replies") replies = args[i + 1];
            }
            using (var servers = new StandInServers(port, data, replies))
            {
                Console.WriteLine("DALNELIO_SERVER=" + servers.Address);
                var done = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                done.WaitOne(seconds > 0 ? seconds * 1000 : Timeout.Infinite);
            }
            return 0;
        }
    }
}
