/*
 * Holds one guild match's state for display: a countdown, an end flag and, for knockout matches, a
 * seven-slot bracket. In GuildInfoArray, slots 0 to 3 are the semifinal entrants, 4 and 5 the
 * semifinal winners, and 6 the champion. MatchTotalResultArray holds the left semifinal, right
 * semifinal and final results. Create places the guilds, then alternates between storing a match
 * result and calling RefreshKoGuildIndex, which fills winner slots from finished results so the
 * next result can read their members. Points matches use only result slot 0.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMatchData
    {
        public GuildMatchTypes Type;

        public GuildMatchGuildInfo[] GuildInfoArray = new GuildMatchGuildInfo[7];
        public GuildMatchResultTotalData[] MatchTotalResultArray;

        private int _lastTime;
        private long _leastGetCountDownTime;

        /// <summary>
        /// Each read subtracts the seconds elapsed since the previous read and restamps the time,
        /// so the value counts down across reads. Example: 60 at creation, read 10 s later, gives
        /// 50; a read 70 s after that exceeds 50 and returns 0 without changing the stored values.
        /// </summary>
        public int CountDown
        {
            get
            {
                long now = TimeCenter.GetNowTimeWithSeconds();
                int realLeastTime = (int)(now - _leastGetCountDownTime);
                if (realLeastTime > _lastTime)
                    return 0;
                _lastTime -= realLeastTime;
                _leastGetCountDownTime = TimeCenter.GetNowTimeWithSeconds();
                return _lastTime;
            }
        }

        public bool IsEnd;

        public static GuildMatchData Create(GuildMatchResults netData, int countDown)
        {
            Debug.Log(netData.ToString());
            GuildMatchData data = new GuildMatchData();
            data.MatchTotalResultArray = new GuildMatchResultTotalData[3];
            data._lastTime = countDown;
            data._leastGetCountDownTime = TimeCenter.GetNowTimeWithSeconds();
            

            data.Type = netData.Type;
            switch (netData.Type)
            {
                case GuildMatchTypes.POINTS_MATCH:
                    PointsGuildMatchResults pgmr = netData.GetExtension(PointsGuildMatchResults.Results);
                    data.MatchTotalResultArray[0] = GuildMatchResultTotalData.Create(pgmr.RoundsList, pgmr.End, pgmr.RolesList, pgmr.OppRolesList, pgmr.RemainRoles);
                    data.IsEnd = pgmr.End;
                    break;
                case GuildMatchTypes.KO_MATCH:
                    KoGuildMatchResults kgmr = netData.GetExtension(KoGuildMatchResults.Results);
                    // With two guilds they go to slots 0 and 2, each facing an empty slot, so both
                    // advance by bye into slots 4 and 5 and meet in the final. Three or four
                    // guilds fill the slots in server order, and a third guild gets a bye on the
                    // right.
                    if (kgmr.GuildsCount == 2)
                    {
                        data.GuildInfoArray[0] = GuildMatchGuildInfo.Create(kgmr.GetGuilds(0));
                        data.GuildInfoArray[2] = GuildMatchGuildInfo.Create(kgmr.GetGuilds(1));
                    }
                    else
                    {
                        for (int i = 0; i < kgmr.GuildsCount; i++)
                        {
                            data.GuildInfoArray[i] = GuildMatchGuildInfo.Create(kgmr.GetGuilds(i));
                        }
                    }
                    // This runs before any result is stored, so byes already fill the winner slots
                    // that a final result reads.
                    data.RefreshKoGuildIndex();


                    switch (kgmr.MatchesCount)
                    {
                        // No match records at all is treated as an ended match.
                        case 0:
                            data.IsEnd = true;
                            break;
                        case 1:
                            KoGuildMatch leftKo = kgmr.GetMatches(0);
                            // One match with three guilds is the left semifinal; with two guilds
                            // it is the final, whose sides are the bye winners in slots 4 and 5.
                            if (kgmr.GuildsCount == 3)
                            {
                                data.SetMatchTotalResultArrayByIndex(KoMatchIndex.SemiFinalLeft, leftKo);
                            }
                            else if (kgmr.GuildsCount == 2)
                            {
                                data.SetMatchTotalResultArrayByIndex(KoMatchIndex.Final, leftKo);
                            }
                            else
                            {
                                Debug.LogError("Wrong NetData With GuildsCount");
                            }
                            data.RefreshKoGuildIndex();

                            break;
                        case 2:
                            KoGuildMatch leftKo2 = kgmr.GetMatches(0);
                            KoGuildMatch rightKo = kgmr.GetMatches(1);
                            // Each RefreshKoGuildIndex must come before the final is stored,
                            // because the final reads the members of slots 4 and 5 and would
                            // otherwise meet an empty guild slot.
                            if (kgmr.GuildsCount == 3)
                            {
                                data.SetMatchTotalResultArrayByIndex(KoMatchIndex.SemiFinalLeft, leftKo2);
                                data.RefreshKoGuildIndex();
                                data.SetMatchTotalResultArrayByIndex(KoMatchIndex.Final, rightKo);
                                data.RefreshKoGuildIndex();
                            }
                            else if (kgmr.GuildsCount == 4)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    data.SetMatchTotalResultArrayByIndex((KoMatchIndex)i, kgmr.GetMatches(i));
                                    data.RefreshKoGuildIndex();
                                }
                            }

                            break;
                        case 3:
                            // The two semifinals are loaded first, then the final.
                            for (int i = 0; i < 2; i++)
                            {
                                data.SetMatchTotalResultArrayByIndex((KoMatchIndex)i, kgmr.GetMatches(i));
                                data.RefreshKoGuildIndex();
                            }
                            data.SetMatchTotalResultArrayByIndex(KoMatchIndex.Final, kgmr.GetMatches(2));
                            data.RefreshKoGuildIndex();
                            break;
                        default:
                            break;
                    }
                    // A knockout match counts as ended only through its final result; otherwise
                    // IsEnd keeps the value set above, which is false unless there were no
                    // matches.
                    if (data.MatchTotalResultArray[2] != null)
                    {
                        data.IsEnd = data.MatchTotalResultArray[2].End;
                    }
                    break;
                default:
                    break;
            }
            return data;
        }

        private void RefreshKoGuildIndex()
        {
            // The final winner is resolved only once both semifinal nodes are settled.
            bool isLeftMatchExist = MatchNodeRefresh(
                out GuildInfoArray[4],
                GuildInfoArray[0],
                GuildInfoArray[1],
                MatchTotalResultArray[0]);

            bool isRightMatchExist = MatchNodeRefresh(
                out GuildInfoArray[5],
                GuildInfoArray[2],
                GuildInfoArray[3],
                MatchTotalResultArray[1]);

            if (isRightMatchExist)
                if (isLeftMatchExist)
                    MatchNodeRefresh(
                        out GuildInfoArray[6],
                        GuildInfoArray[4],
                        GuildInfoArray[5],
                        MatchTotalResultArray[2]);

        }

        /// <summary>
        /// A node is settled when its left side is empty (no winner), when its right side is empty
        /// (left advances by bye), or when its result has ended (IsWin picks left, otherwise
        /// right). An unfinished match leaves winner null and returns false.
        /// </summary>
        private bool MatchNodeRefresh(out GuildMatchGuildInfo winner, GuildMatchGuildInfo left, GuildMatchGuildInfo right, GuildMatchResultTotalData choice)
        {
            if (left == null)
            {
                winner = null;
                return true;
            }
            else if (right == null)
            {
                winner = left;
                return true;
            }
            else if (choice != null && choice.End)
            {
                winner = choice.IsWin ? left : right;
                return true;
            }
            winner = null;
            return false;
        }

        private void SetMatchTotalResultArrayByIndex(KoMatchIndex index, KoGuildMatch kgm)
        {
            // Index 0 reads slots 0 and 1, index 1 reads slots 2 and 3, and index 2 reads slots 4
            // and 5, matching the bracket layout.
            var leftIndex = (int)index * 2;
            var rightIndex = (int)index * 2 + 1;
            // remained stays -1 unless the local player's role is found in one of the two guilds.
            // In that case the remaining-role count for that side is used, with the left side
            // checked first.
            int remained = -1;

            if (GuildInfoArray[leftIndex] != null)
            {
                for (int i = 0; i < GuildInfoArray[leftIndex].Members.Count; i++)
                {
                    if (GuildInfoArray[leftIndex].Members[i].IsMyself)
                    {
                        remained = kgm.ARemainRoles;
                        break;
                    }
                }
            }
            if (remained < 0 && GuildInfoArray[rightIndex] != null)
            {
                for (int i = 0; i < GuildInfoArray[rightIndex].Members.Count; i++)
                {
                    if (GuildInfoArray[rightIndex].Members[i].IsMyself)
                    {
                        remained = kgm.BRemainRoles;
                        break;
                    }
                }
            }
            Debug.LogError("Index + left + right" + (int)index + " " + leftIndex + " " + rightIndex + " " + GuildInfoArray.Length);
            MatchTotalResultArray[(int)index] = GuildMatchResultTotalData.Create(kgm.RoundsList, kgm.End,
                GuildInfoArray[leftIndex].Members, GuildInfoArray[rightIndex].Members, remained);
        }
    }
}
