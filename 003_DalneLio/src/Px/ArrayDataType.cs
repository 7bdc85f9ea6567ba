/*
 * Array data kinds: collection 0, single 1, range 2.
 */
namespace DalneLio.Px
{
    public enum ArrayDataType
    {
        collection = 0,
        range = 2,
        single = 1
    }
}
