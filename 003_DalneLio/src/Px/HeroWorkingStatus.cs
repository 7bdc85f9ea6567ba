/*
 * Hero working states; Idle, with the value 0, is the only member.
 */
namespace DalneLio.Px
{
    public enum HeroWorkingStatus
    {
        Idle = 0
    }
}
