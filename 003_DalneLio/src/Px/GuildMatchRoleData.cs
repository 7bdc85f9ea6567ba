/*
 * Holds a guild match member copied from the protocol role, and tells whether that member is the
 * logged-in player.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// A member taking part in the guild match, as the results list them.
    /// </summary>
    public class GuildMatchRoleData
    {
        public int RoleId;
        public int Head;
        public int Level;
        public int Vip;
        public string Name;
        public int Teams;

        public bool IsMyself
        {
            // Compared on every read against the current PlayerModel, so it follows whoever is
            // logged in.
            get { return RoleId == SingletonBase<PlayerModel>.Instance.RoleId; }
        }

        /// <summary>
        /// Copies the fields one by one, so later changes to the net object do not reach it.
        /// </summary>
        public static GuildMatchRoleData Create(GuildMatchRole netData)
        {
            GuildMatchRoleData data = new GuildMatchRoleData();
            data.RoleId = netData.RoleId;
            data.Head = netData.Head;
            data.Level = netData.Level;
            data.Vip = netData.Vip;
            data.Name = netData.Name;
            data.Teams = netData.Teams;
            return data;
        }
    }
}
