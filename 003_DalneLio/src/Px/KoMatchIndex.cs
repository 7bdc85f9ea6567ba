/*
 * Knockout matches: SemiFinalLeft 0, SemiFinalRight 1, Final 2.
 */
namespace DalneLio.Px
{
    public enum KoMatchIndex
    {
        Final = 2,
        SemiFinalLeft = 0,
        SemiFinalRight = 1
    }
}
