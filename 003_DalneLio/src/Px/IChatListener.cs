/*
 * Receiver for incoming chat entries, each handed over as a ChatDetailBaseData.
 */
namespace DalneLio.Px
{
    public interface IChatListener
    {
        void OnChatRecive(ChatDetailBaseData detailBase);
    }
}
