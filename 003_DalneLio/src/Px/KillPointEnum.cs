/*
 * Kill point colours: Green 0, Yellow 1, Red 2.
 */
namespace DalneLio.Px
{
    public enum KillPointEnum
    {
        Green = 0,
        Red = 2,
        Yellow = 1
    }
}
