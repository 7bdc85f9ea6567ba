/*
 * Help topic ids 0 to 15, each value used once: the six guild topics take 0 to 5, and the rest
 * start at ActivityWishPool 6 and end at Hollywood 15.
 */
namespace DalneLio.Px
{
    public enum HelpInfoId
    {
        ActivityWishPool = 6,
        Arena = 12,
        CarnvialFinal = 11,
        Challenge = 13,
        ExpMission = 9,
        GoldMission = 8,
        GuildFieldWork = 4,
        GuildMatch = 5,
        GuildRedPacket = 2,
        GuildResearch = 1,
        GuildSlots = 0,
        GuildTraining = 3,
        HeroTech = 14,
        Hollywood = 15,
        ShardMission = 10,
        Troop = 7
    }
}
