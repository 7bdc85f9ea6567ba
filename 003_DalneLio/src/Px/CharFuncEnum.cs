/*
 * Character functions: None is -1, Details is 0 and Equip is 5.
 */
namespace DalneLio.Px
{
    public enum CharFuncEnum
    {
        Details = 0,
        Equip = 5,
        None = -1,
        Skill = 4,
        Upgrade = 1,
        UpQuality = 2,
        UpStar = 3
    }
}
