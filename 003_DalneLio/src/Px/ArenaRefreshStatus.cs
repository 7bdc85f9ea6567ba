/*
 * Arena refresh states: Free 0, Dimaond 1, MaxTimes 2.
 */
namespace DalneLio.Px
{
    public enum ArenaRefreshStatus
    {
        Dimaond = 1,
        Free = 0,
        MaxTimes = 2
    }
}
