/*
 * Challenge buff kinds: Atk 0, Def 1, Heal 2.
 */
namespace DalneLio.Px
{
    public enum ChallengeBuff
    {
        Atk,
        Def,
        Heal
    }
}
