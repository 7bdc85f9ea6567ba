/*
 * Stands in for the network service. It builds one reply message up front from a command and an
 * extension value, then answers each RequestData with that same message. SetStubNetService swaps
 * the stub into the caller's service reference through ref.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    public class NetServiceStubWithCustomMessage : DalneLio.Px.Net.NetService
    {
        private Message StubMessage;

        public static NetServiceStubWithCustomMessage GetStubNetService<TExtension,TExceptExtension>(Cmds cmd,GeneratedExtensionLite<Message, TExtension> extension,TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension)
        {
            Message.Builder message = Message.CreateBuilder();
            message.SetCmd(cmd);
            message.SetExtension(extension, value);
            NetServiceStubWithCustomMessage netServiceStub = new NetServiceStubWithCustomMessage();
            netServiceStub.StubMessage = message.Build();

            return netServiceStub;
        }


        public static void SetStubNetService<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, ref INetService orgionNetService)
        {
            orgionNetService = GetStubNetService(cmd, extension, value, exceptExtension);
        }


        /// <summary>
        /// Logs the call, then invokes replyCallback synchronously with the prebuilt StubMessage,
        /// whatever cmd or value is passed.
        /// </summary>
        public override void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            Debug.ModelLog("NetServiceStub的RequestData被调用了");
            replyCallback(StubMessage);
        }
    }
}
