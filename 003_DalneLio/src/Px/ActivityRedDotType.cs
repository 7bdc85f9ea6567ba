/*
 * Red-dot kinds: Normal 0, Daily 1, Once 2, None 3.
 */
namespace DalneLio.Px
{
    public enum ActivityRedDotType
    {
        Daily = 1,
        None = 3,
        Normal = 0,
        Once = 2
    }
}
