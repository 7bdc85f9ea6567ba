/*
 * Hero states 0 to 6, from Unlocked 0 to ChallengeDead 6.
 */
namespace DalneLio.Px
{
    public enum HeroGlobalStatus
    {
        CanUnlock = 1,
        ChallengeDead = 6,
        ExpMax = 5,
        FieldWorking = 3,
        Locked = 2,
        Training = 4,
        Unlocked = 0
    }
}
