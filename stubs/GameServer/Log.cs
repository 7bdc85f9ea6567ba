// Stand-in for the game's servers: one log line per event, prefixed so it reads apart from the client's log.
using System;

namespace DalneLio.GameServer
{
    public static class Log
    {
        public static Action<string> Sink = Console.WriteLine;
        public static void Write(string line) => Sink("[server] " + line);
    }
}
