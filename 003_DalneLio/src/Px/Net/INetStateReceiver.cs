/*
 * Callback contract for two connections, main and talk server: each reports state changes, error
 * notices and pushed messages in its own protocol types.
 */
namespace DalneLio.Px.Net
{
    using com.zenvovex.chat.protocol.protobuf;
    using com.zenvovex.px.protocol.protobuf;

    public interface INetStateReceiver
    {
        void ReceiverState(NetManager.ConnectionState state);

        void ReceiveServerErrorNotice(ErrorRes errorMsg);

        void ReceivePushMsg(Message msg);

        void ReceiverTalkServerState(TalkNetManager.TalkConnectionState state);

        void ReceiveTalkServerErrorNotice(TKErrorRes errorMsg);

        void ReceiveTalkServerPushMsg(TKMessage msg);
    }
}
