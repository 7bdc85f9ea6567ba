/*
 * Battle kinds: Show is -1, Mission is 0, Arena is 5, and GuildMatch is 21 (written as 0x15).
 */
namespace DalneLio.Px
{
    public enum BattleTypes
    {
        Arena = 5,
        GuildMatch = 0x15,
        Challenge = 2,
        Dungeon = 1,
        Mission = 0,
        Show = -1,
        Story = 3,
        Troop = 4
    }
}
