/*
 * Network service contract for two connections: a main server that uses Cmds and Message, and a TK
 * server that uses TKCmds and TKMessage. Each side has connect and reconnect calls whose optional
 * callback receives that side's own connection-state type. Disconnect and OnKicked take no
 * arguments and name neither side.
 */
namespace DalneLio.Px
{
    using com.zenvovex.chat.protocol.protobuf;
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Net;
    using Google.ProtocolBuffers;
    using System;

    public interface INetService
    {
        void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null);
        void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null);
        void Disconnect();
        void OnKicked();
        void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null);
        void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null);
        /// <summary>
        /// TExtension binds value to extension at compile time, and replyCallback receives a
        /// Message.
        /// </summary>
        void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback);
        void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback);
        /// <summary>
        /// This overload adds resCmd, a main-server Cmds value, and its callback receives both a
        /// TKMessage and a Message.
        /// </summary>
        void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback);
    }
}
