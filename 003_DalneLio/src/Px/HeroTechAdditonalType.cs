/*
 * Tech bonus kinds: Fixed is 0 and Percent is 1.
 */
namespace DalneLio.Px
{
    public enum HeroTechAdditonalType
    {
        Fixed,
        Percent
    }
}
