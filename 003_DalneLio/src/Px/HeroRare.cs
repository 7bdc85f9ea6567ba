/*
 * Hero rarity in value order: C 0, B 1, A 2, S 3.
 */
namespace DalneLio.Px
{
    public enum HeroRare
    {
        A = 2,
        B = 1,
        C = 0,
        S = 3
    }
}
