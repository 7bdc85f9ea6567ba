/*
 * A single read-only flag that says whether a red dot shows.
 */
namespace DalneLio.Px
{
    public interface IRedDot
    {
        bool RedDot { get; }
    }
}
