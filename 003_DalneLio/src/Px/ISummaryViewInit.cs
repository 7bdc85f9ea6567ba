/*
 * One-method contract for setting up a summary view.
 */
namespace DalneLio.Px
{
    public interface ISummaryViewInit
    {
        void InitView();
    }
}
