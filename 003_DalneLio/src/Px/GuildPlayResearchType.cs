/*
 * Research kinds: SLOTS 0, RED_PACKET 1, TRAIN_EXP 2, FIELD_WORK_TIME 3.
 */
namespace DalneLio.Px
{
    public enum GuildPlayResearchType
    {
        FIELD_WORK_TIME = 3,
        RED_PACKET = 1,
        SLOTS = 0,
        TRAIN_EXP = 2
    }
}
