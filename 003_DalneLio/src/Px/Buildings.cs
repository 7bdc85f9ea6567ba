/*
 * Building ids 0 to 10, each value used once: POPCORN_FACTORY is 0, POPCORN_STORAGE is 1 and GUILD
 * is 10.
 */
namespace DalneLio.Px
{
    public enum Buildings
    {
        ACTIVITY_CENTER = 9,
        ARENA = 3,
        CHALLENGE_TOWER = 7,
        GUILD = 10,
        MISSION_BOARD = 2,
        OFFICE = 4,
        PHONE_BOOTH = 5,
        POPCORN_FACTORY = 0,
        POPCORN_STORAGE = 1,
        STORE = 6,
        VIP = 8
    }
}
