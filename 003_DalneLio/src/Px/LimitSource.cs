/*
 * Limit sources: Default 0, Vip 1, Level 2.
 */
namespace DalneLio.Px
{
    public enum LimitSource
    {
        Default = 0,
        Level = 2,
        Vip = 1
    }
}
