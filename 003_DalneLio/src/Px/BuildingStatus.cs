/*
 * Building states: Locked 0, NeedUnlock 1, Idle 2.
 */
namespace DalneLio.Px
{
    public enum BuildingStatus
    {
        Idle = 2,
        Locked = 0,
        NeedUnlock = 1
    }
}
