// Host part: writes the host's lines and keeps what was logged (game, servers, host) for --until and for the quiet test.
using System;
using System.Diagnostics;
using UnityEngine;

namespace DalneLio.Host
{
    public static class HostLog
    {
        static readonly object s_Lock = new object();
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static double s_Last;
        static string s_Until;
        public static bool UntilSeen { get; private set; }

        public static void Start(string until)
        {
            s_Until = until;
            Application.logMessageReceivedThreaded += (text, stack, type) => Seen(text);
        }

        public static void Write(string line)
        {
            lock (s_Lock) Console.WriteLine(line);
            Seen(line);
        }

        static void Seen(string line)
        {
            lock (s_Lock)
            {
                s_Last = s_Clock.Elapsed.TotalSeconds;
                if (s_Until != null && line != null && line.Contains(s_Until)) UntilSeen = true;
            }
        }

        /// <summary>Seconds since the last line was logged.</summary>
        public static double QuietFor { get { lock (s_Lock) return s_Clock.Elapsed.TotalSeconds - s_Last; } }
    }
}
