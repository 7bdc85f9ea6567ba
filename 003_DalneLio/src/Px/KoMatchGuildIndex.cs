/*
 * Knockout slots: SemiFinalA to SemiFinalD take 0 to 3, FinalA is 4, FinalB is 5 and Champion is
 * 6.
 */
namespace DalneLio.Px
{
    public enum KoMatchGuildIndex
    {
        Champion = 6,
        FinalA = 4,
        FinalB = 5,
        SemiFinalA = 0,
        SemiFinalB = 1,
        SemiFinalC = 2,
        SemiFinalD = 3
    }
}
