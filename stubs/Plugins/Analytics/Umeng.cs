// Stand-in for the Umeng analytics SDK (namespace Umeng: Analytics, GA): sends nothing anywhere; the
// calls return.
using System.Collections.Generic;

namespace Umeng
{
    public class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId) { }
        public static void SetLogEnabled(bool value) { }
        public static void Event(string eventId, Dictionary<string, string> attributes) { }
    }

    public class GA : Analytics
    {
        /// <summary>
        /// Each of these two enums declares one value here, while the SDK's enums list further
        /// payment and bonus sources.
        /// </summary>
        public enum PaySource { AppStore = 1 }

        public enum BonusSource { Source1 = 1 }

        public static void ProfileSignIn(string userId, string provider) { }
        public static void SetUserLevel(int level) { }
        public static void StartLevel(string level) { }
        public static void FinishLevel(string level) { }
        public static void FailLevel(string level) { }
        public static void Buy(string item, int amount, double price) { }
        public static void Pay(double cash, PaySource source, double coin) { }
        public static void Bonus(double coin, BonusSource source) { }
    }
}
