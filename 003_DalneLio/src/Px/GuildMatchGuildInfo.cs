/*
 * Builds a guild's knockout-bracket entry from network data: it copies the badge and name and
 * converts every role into a GuildMatchRoleData in server order.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMatchGuildInfo
    {
        public int Bage;
        public string Name;

        public List<GuildMatchRoleData> Members;

        public static GuildMatchGuildInfo Create(KoGuildMatchGuild netData)
        {
            GuildMatchGuildInfo guild = new GuildMatchGuildInfo();
            guild.Bage = netData.Badge;
            guild.Name = netData.Name;
            guild.Members = new List<GuildMatchRoleData>();
            for (int i = 0; i < netData.RolesCount; i++)
            {
                guild.Members.Add(GuildMatchRoleData.Create(netData.GetRoles(i)));
            }
            return guild;
        }
    }
}
