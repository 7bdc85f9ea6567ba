/*
 * Hero filters 0 to 7, with Rating 0 first and Spd 7 last.
 */
namespace DalneLio.Px
{
    public enum HeroFilters
    {
        Atk = 3,
        Cri = 5,
        Def = 4,
        Hp = 2,
        Level = 1,
        Rating = 0,
        Spd = 7,
        Sta = 6
    }
}
