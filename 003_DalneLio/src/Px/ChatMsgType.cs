/*
 * Chat message kinds: General 0, Troop 1, RedPacket 2.
 */
namespace DalneLio.Px
{
    public enum ChatMsgType
    {
        General = 0,
        RedPacket = 2,
        Troop = 1
    }
}
