/*
 * Hero unlock states: CanUnlock 0, Unlocked 1, Locked 2.
 */
namespace DalneLio.Px
{
    public enum HeroUnlockStatus
    {
        CanUnlock = 0,
        Locked = 2,
        Unlocked = 1
    }
}
