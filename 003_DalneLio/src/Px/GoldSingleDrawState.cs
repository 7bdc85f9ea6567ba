/*
 * Single draw states: Free 0, CutDown 1, Charge 2.
 */
namespace DalneLio.Px
{
    public enum GoldSingleDrawState
    {
        CutDown = 1,
        Charge = 2,
        Free = 0
    }
}
