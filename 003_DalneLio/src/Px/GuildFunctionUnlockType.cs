/*
 * Level is the only unlock kind, with the value 0.
 */
namespace DalneLio.Px
{
    public enum GuildFunctionUnlockType
    {
        Level
    }
}
