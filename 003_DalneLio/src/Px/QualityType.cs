/*
 * Quality colours in value order: White 0, Green 1, Blue 2, Purple 3, Orange 4, Red 5.
 */
namespace DalneLio.Px
{
    public enum QualityType
    {
        Blue = 2,
        Green = 1,
        Orange = 4,
        Purple = 3,
        Red = 5,
        White = 0
    }
}
