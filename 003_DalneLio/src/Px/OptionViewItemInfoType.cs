/*
 * Option item kinds: Challenge 0, Troop 1, Dungeon 2, Mission 3, HeroTech 4, Hollywood 5.
 */
namespace DalneLio.Px
{
    public enum OptionViewItemInfoType
    {
        Challenge = 0,
        Dungeon = 2,
        HeroTech = 4,
        Hollywood = 5,
        Mission = 3,
        Troop = 1
    }
}
