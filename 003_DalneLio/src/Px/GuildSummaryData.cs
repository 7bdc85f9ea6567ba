/*
 * Holds one guild entry in a guild list, filled from a GuildSummary and later topped up from a
 * GuildDetail with the announcement and member count. ApplyState derives whether joining is direct
 * (Add), needs an application (Apply) or is already pending (Applied).
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildSummaryData
    {
        /// <summary>
        /// Instances come only from Create, which fills them through RefreshDataByNetData.
        /// </summary>
        private GuildSummaryData() { }

        public int GuildRanking;
        public int GuildId;
        public int Badge;
        public string Name;
        public int Level;
        public string Leader;
        public int ReqLevel;
        public bool NeedApprove;

        public bool Applied;
        public int MembersCount;
        public int TimeStamp;

        public PlayerGuildCanActionState ApplyState
        {
            get
            {
                if (NeedApprove)
                {
                    if (Applied)
                    {
                        return PlayerGuildCanActionState.Applied;
                    }
                    else
                    {
                        return PlayerGuildCanActionState.Apply;
                    }
                }
                else
                {
                    return PlayerGuildCanActionState.Add;
                }
            }
        }

        public int MaxMembersCount
        {
            get
            {
                // The member cap is a fixed 30 and is not read from the data.
                return 30;
            }
        }

        public int Rating;
        public string Announcement;

        public static GuildSummaryData Create(GuildSummary netData, int ranking, int timeStamp)
        {
            GuildSummaryData guild = new GuildSummaryData();
            guild.RefreshDataByNetData(netData, ranking, timeStamp);
            return guild;
        }

        public void RefreshDataByNetData(GuildSummary netData, int ranking, int timeStamp)
        {
            GuildId = netData.GuildId;
            // ranking arrives zero-based and is stored one-based: list position 0 shows as rank 1.
            GuildRanking = ranking + 1;
            Badge = netData.Badge;
            Name = netData.Name;
            Level = netData.Level;
            Leader = netData.Leader;
            ReqLevel = netData.JoinLevel;
            NeedApprove = netData.NeedApprove;
            // Applied is true only when the optional field is present and set.
            Applied = netData.HasApplied && netData.Applied;
            TimeStamp = timeStamp;
            Rating = netData.Rating;
        }

        public void RefreshDataByNetData(GuildDetail netData)
        {
            Announcement = netData.Announcement;
            MembersCount = netData.Members;
        }
    }
}
