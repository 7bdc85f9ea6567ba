/*
 * Claim states: GetAble 0, UnableGet 1, Gotten 2, NotGet 3.
 */
namespace DalneLio.Px
{
    public enum GetStatus
    {
        Gotten = 2,
        GetAble = 0,
        NotGet = 3,
        UnableGet = 1
    }
}
