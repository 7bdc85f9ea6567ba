/*
 * Hero sort keys 0 to 7, with Id 0 first and Shard 7 last.
 */
namespace DalneLio.Px
{
    public enum HeroSortRule
    {
        Id = 0,
        Level = 1,
        Quality = 6,
        Rating = 2,
        Shard = 7,
        Star = 4,
        UnlockStatus = 3,
        WorkingStatus = 5
    }
}
