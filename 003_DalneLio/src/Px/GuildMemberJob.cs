/*
 * Guild roles: Normal 0, ViceLeader 1, Leader 2.
 */
namespace DalneLio.Px
{
    public enum GuildMemberJob
    {
        Leader = 2,
        Normal = 0,
        ViceLeader = 1
    }
}
