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
        static readonly System.Collections.Generic.List<string> s_Until = new System.Collections.Generic.List<string>();
        /// <summary>True once every --until text has been logged (false when none was given).</summary>
        public static bool UntilSeen { get; private set; }

        public static void Start(System.Collections.Generic.IEnumerable<string> until)
        {
            s_Until.AddRange(until);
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
                if (line != null && s_Until.RemoveAll(u => line.Contains(u)) > 0 && s_Until.Count == 0) UntilSeen = true;
            }
        }

        /// <summary>Seconds since the last line was logged.</summary>
        public static double QuietFor { get { lock (s_Lock) return s_Clock.Elapsed.TotalSeconds - s_Last; } }
    }
}
