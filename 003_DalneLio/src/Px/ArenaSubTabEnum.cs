/*
 * Arena sub-tabs: Ranking is 0 and BattleReport is 1.
 */
namespace DalneLio.Px
{
    public enum ArenaSubTabEnum
    {
        BattleReport = 1,
        Ranking = 0
    }
}
