/*
 * Wraps one arena battle history record from the protobuf message, copying opponent details,
 * outcome, ranking change and replay key, and reports how long ago the fight happened.
 */
using System;

namespace DalneLio.Px
{
    public class ArenaHistoryData
    {
        #region Fields

        /// <summary>
        /// Raw message timestamp; Time divides it by 1000 before subtracting it from the current
        /// clock value.
        /// </summary>
        readonly long _happenTime;

        public string OpponentRoleId;

        public string OpponentName;

        public int OpponentHead;

        public bool PlayerWin;

        public int OpponentLevel;

        public int OpponentCombatRating;

        public bool PlayerOffensive;

        public int RankingDelta;

        public int PlayerOldRanking;

        public string VideoKey;

        #endregion

        #region Properties

        public int Time
        {
            // Example: a happen time of 1,000,000 with the clock at 1,060 gives 60; a happen time
            // later than the clock clamps to 0.
            get { return Math.Max((int)TimeCenter.GetNowTimeWithSeconds() - (int)(_happenTime / 1000), 0); }
        }

        #endregion

        #region Constructors

        public ArenaHistoryData(com.zenvovex.px.protocol.protobuf.ArenaHistory ah)
        {
            _happenTime = ah.Time;
            OpponentRoleId = ah.OpponentId;
            OpponentCombatRating = ah.Rating;
            OpponentLevel = ah.Level;
            OpponentHead = ah.Head;
            OpponentName = ah.OpponentName;
            PlayerWin = ah.Win;
            PlayerOffensive = ah.Offensive;
            RankingDelta = ah.RankingDelta;
            // Stored one above the message value, so Ranking 0 becomes 1.
            PlayerOldRanking = ah.Ranking + 1;
            VideoKey = ah.VideoKey;
        }

        #endregion
    }
}
