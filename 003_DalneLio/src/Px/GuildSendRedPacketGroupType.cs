/*
 * Red packet contents: None is -1, then GOLD 0 through ITEM 6.
 */
namespace DalneLio.Px
{
    public enum GuildSendRedPacketGroupType
    {
        DIAMOND = 1,
        GOLD = 0,
        HERO_ARTICLE = 3,
        HERO_SHARD = 4,
        ITEM = 6,
        MATERIAL = 5,
        None = -1,
        POPCORN = 2
    }
}
