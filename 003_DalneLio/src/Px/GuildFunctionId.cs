/*
 * Guild function ids 0 to 7, from Hall 0 to Match 7.
 */
namespace DalneLio.Px
{
    public enum GuildFunctionId
    {
        FieldWorkTeam = 6,
        Gift = 4,
        Hall = 0,
        Match = 7,
        Research = 3,
        Slots = 1,
        Store = 2,
        Training = 5
    }
}
