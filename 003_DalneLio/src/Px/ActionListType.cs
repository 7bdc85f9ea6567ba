/*
 * Action list sides: Offensive is 0 and Defense is 1.
 */
namespace DalneLio.Px
{
    public enum ActionListType
    {
        Offensive = 0,
        Defense = 1
    }
}
