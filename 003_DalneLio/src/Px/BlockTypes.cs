/*
 * Block kinds: Empty 0, Gears 1, Buff 2, Key 3, Export 4, Entrance 5.
 */
namespace DalneLio.Px
{
    public enum BlockTypes
    {
        Buff = 2,
        Empty = 0,
        Entrance = 5,
        Export = 4,
        Gears = 1,
        Key = 3
    }
}
