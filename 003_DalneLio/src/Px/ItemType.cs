/*
 * Item kinds 0 to 8, with Material 0 first and HollyWood 8 last.
 */
namespace DalneLio.Px
{
    public enum ItemType
    {
        Diamond = 6,
        Equip = 3,
        Gold = 5,
        HollyWood = 8,
        Hero = 4,
        Material = 0,
        Misc = 2,
        Popcorn = 7,
        Shard = 1
    }
}
