/*
 * Red packet states: Captured 0, CanCaptured 1, CanNotCaptured 2.
 */
namespace DalneLio.Px
{
    public enum RedPacketStatus
    {
        CanCaptured = 1,
        CanNotCaptured = 2,
        Captured = 0
    }
}
