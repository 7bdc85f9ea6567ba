/*
 * Builds one guild match result from server rounds. Both role lists are indexed by id, and each
 * fight becomes a row turned to face our side. Rows are grouped per round twice: once for the
 * whole guild and once for the current player's fights only. Every role that loses a fight is
 * recorded, and the roles never recorded are counted per side to decide the guild result. The
 * net-data overload only converts the roles and then runs the same path.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// One match between our guild (the first role list) and the opponent, split into rounds of
    /// fights; the player's own fights are also kept apart. A role who loses a fight is out.
    /// </summary>
    public class GuildMatchResultTotalData
    {
        public bool End;
        public bool IsWin;
        public bool IsPlayerJoin;
        public bool IsPlayerEnd;
        public bool IsPlayerWin;
        public int LastMemberCount;
        public int TotalMemberCount;
        /// <summary>
        /// The outer index is round order and the inner index is fight order. PlayerMatchResultList
        /// also gets one list per round, empty when the player did not fight, so both outer lists
        /// share indexes.
        /// </summary>
        public List<List<GuildMatchResultData>> GuildMatchResultList = new List<List<GuildMatchResultData>>();
        public List<List<GuildMatchResultData>> PlayerMatchResultList = new List<List<GuildMatchResultData>>();

        public static GuildMatchResultTotalData Create(IList<GuildMatchRound> rounds, bool end, IList<GuildMatchRole> roles, IList<GuildMatchRole> oppRoles, int remainRoles)
        {
            return Create(rounds, end, ToRoleDataList(roles), ToRoleDataList(oppRoles), remainRoles);
        }

        public static GuildMatchResultTotalData Create(IList<GuildMatchRound> rounds, bool end, List<GuildMatchRoleData> roles, List<GuildMatchRoleData> oppRoles, int remainRoles)
        {
            GuildMatchResultTotalData data = new GuildMatchResultTotalData();
            data.End = end;
            // Id lookups used to orient each fight; a repeated RoleId keeps the last role with
            // that id.
            Dictionary<int, GuildMatchRoleData> ours = new Dictionary<int, GuildMatchRoleData>();
            Dictionary<int, GuildMatchRoleData> theirs = new Dictionary<int, GuildMatchRoleData>();
            for (int i = 0; i < roles.Count; i++)
            {
                ours[roles[i].RoleId] = roles[i];
                // TotalMemberCount is the size of the side that holds the player. If the player is
                // in both lists, the opponent count, set later, wins. It stays 0 when the player
                // is in neither list.
                if (roles[i].IsMyself)
                {
                    data.IsPlayerJoin = true;
                    data.TotalMemberCount = roles.Count;
                }
            }
            for (int i = 0; i < oppRoles.Count; i++)
            {
                theirs[oppRoles[i].RoleId] = oppRoles[i];
                if (oppRoles[i].IsMyself)
                {
                    data.IsPlayerJoin = true;
                    data.TotalMemberCount = oppRoles.Count;
                }
            }
            // Taken from the caller as it is; nothing below works it out from the results.
            data.LastMemberCount = remainRoles;

            // Ids of every role that lost any fight in any round; a role counts as alive only if
            // its id never lands here.
            HashSet<int> losers = new HashSet<int>();
            bool playerLost = false;
            for (int r = 0; r < rounds.Count; r++)
            {
                List<GuildMatchResultData> roundList = new List<GuildMatchResultData>();
                List<GuildMatchResultData> playerList = new List<GuildMatchResultData>();
                GuildMatchRound round = rounds[r];
                for (int i = 0; i < round.ResultsCount; i++)
                {
                    GuildMatchResult result = round.GetResults(i);
                    GuildMatchResultData row = new GuildMatchResultData();
                    row.RoundIndex = r + 1;
                    row.VideonKey = result.VideoKey;
                    row.WinHpRemain = result.HpRemain;
                    // Our role is the attacker if the attacker is ours or the defender is not. For
                    // example, Off 7 (theirs) and Def 3 (ours) gives false, so ourId is 3 and
                    // enemyId is 7. If neither id is ours, the row counts as our attack and
                    // OurRole is left null.
                    row.IsOurOffensive = ours.ContainsKey(result.OffRoleId) || !ours.ContainsKey(result.DefRoleId);
                    int ourId = row.IsOurOffensive ? result.OffRoleId : result.DefRoleId;
                    int enemyId = row.IsOurOffensive ? result.DefRoleId : result.OffRoleId;
                    // TryGetValue writes null for a missing id, which is how rows with an empty
                    // side come about.
                    ours.TryGetValue(ourId, out row.OurRole);
                    theirs.TryGetValue(enemyId, out row.EnemyRole);
                    // True exactly when our side won: for example, we defend (false) and the
                    // attack fails (OffWin false), which gives true.
                    row.IsOffensiveWin = row.IsOurOffensive == result.OffWin;
                    // The loser is whichever id did not win, ours or theirs.
                    losers.Add(result.OffWin ? result.DefRoleId : result.OffRoleId);
                    roundList.Add(row);
                    bool mine = (row.OurRole != null && row.OurRole.IsMyself) || (row.EnemyRole != null && row.EnemyRole.IsMyself);
                    if (mine)
                    {
                        playerList.Add(row);
                        bool playerOnLeft = row.OurRole != null && row.OurRole.IsMyself;
                        // The player lost when on our side and our side lost, or on the enemy side
                        // and our side won.
                        if (playerOnLeft != row.IsOffensiveWin)
                        {
                            playerLost = true;
                        }
                    }
                }
                data.GuildMatchResultList.Add(roundList);
                data.PlayerMatchResultList.Add(playerList);
            }

            int ourAlive = CountAlive(roles, losers);
            int theirAlive = CountAlive(oppRoles, losers);
            // More survivors than the opponent wins; a tie counts as a loss.
            data.IsWin = ourAlive > theirAlive;
            // Also true when the player fought no fight.
            data.IsPlayerWin = !playerLost;
            // The player's part is over once the match ends or the player has lost once.
            data.IsPlayerEnd = end || playerLost;
            return data;
        }

        /// <summary>
        /// Counts the roles whose id is not in losers; a role listed twice counts twice.
        /// </summary>
        static int CountAlive(List<GuildMatchRoleData> roles, HashSet<int> losers)
        {
            int alive = 0;
            for (int i = 0; i < roles.Count; i++)
            {
                if (!losers.Contains(roles[i].RoleId))
                {
                    alive++;
                }
            }
            return alive;
        }

        static List<GuildMatchRoleData> ToRoleDataList(IList<GuildMatchRole> roles)
        {
            List<GuildMatchRoleData> list = new List<GuildMatchRoleData>();
            for (int i = 0; i < roles.Count; i++)
            {
                list.Add(GuildMatchRoleData.Create(roles[i]));
            }
            return list;
        }
    }
}
