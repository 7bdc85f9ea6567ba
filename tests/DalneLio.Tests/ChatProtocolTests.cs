/*
 * These tests round-trip chat envelopes through the protobuf wire format. A TKMessage carries a
 * command, with the payload attached as an extension. Every read passes an ExtensionRegistry,
 * which decides which extension payloads come back as typed messages. The tests cover a full round
 * trip, a nested push, required fields at build and parse time, truncated input, and an extension
 * the registry lacks.
 */
using System;
using com.zenvovex.chat.protocol.protobuf;
using Google.ProtocolBuffers;
using Xunit;

namespace DalneLio.Tests
{
    public class ChatProtocolTests
    {
        /// <summary>
        /// Builds a fresh registry on each call from what PBMessage.RegisterAllExtensions adds, so
        /// no test can change another test's registry.
        /// </summary>
        private static ExtensionRegistry ChatRegistry()
        {
            ExtensionRegistry registry = ExtensionRegistry.CreateInstance();
            PBMessage.RegisterAllExtensions(registry);
            return registry;
        }

        /// <summary>
        /// Sets every field but Id, which the round-trip test then expects to stay absent. Leaving
        /// out vip instead makes Build throw, as BuildRefusesAMessageMissingARequiredField shows.
        /// </summary>
        private static TKMsgSendReq SendReq()
        {
            return TKMsgSendReq.CreateBuilder().SetText("hello guild").SetChannel(TKChannel.GUILD)
                .SetKey(7).SetVip(3).SetPortrait(12).Build();
        }

        private static TKMessage Envelope(TKCmds cmd)
        {
            return TKMessage.CreateBuilder().SetCmd(cmd).SetExtension(TKMsgSendReq.Msg, SendReq()).Build();
        }

        [Fact]
        public void MessageSendRequestSurvivesTheWireThroughTheRegistry()
        {
            byte[] bytes = Envelope(TKCmds.MSGSEND).ToByteArray();

            TKMessage read = TKMessage.CreateBuilder().MergeFrom(bytes, ChatRegistry()).Build();

            Assert.Equal(TKCmds.MSGSEND, read.Cmd);
            Assert.True(read.HasExtension(TKMsgSendReq.Msg));
            TKMsgSendReq req = read.GetExtension(TKMsgSendReq.Msg);
            Assert.Equal("hello guild", req.Text);
            Assert.Equal(TKChannel.GUILD, req.Channel);
            Assert.Equal(7, req.Key);
            Assert.False(req.HasId);
            // Rebuilding the same envelope and comparing with Equal checks the value equality of
            // the whole message, extension included.
            Assert.Equal(Envelope(TKCmds.MSGSEND), read);
        }

        [Fact]
        public void PushWithNestedTalkIsReadBack()
        {
            TKRole role = TKRole.CreateBuilder().SetRoleId(5).SetName("Ann").SetVip(1).SetPortrait(2).Build();
            TKMsgPush push = TKMsgPush.CreateBuilder()
                .SetTkTalk(TKTalk.CreateBuilder().SetRole(role).SetMsg("hi").SetChannel(TKChannel.WORLD)).Build();
            byte[] bytes = TKMessage.CreateBuilder().SetCmd(TKCmds.MSGPUSH).SetExtension(TKMsgPush.Msg, push).Build().ToByteArray();

            // ParseFrom with the registry is the one-step form of the
            // CreateBuilder().MergeFrom(...).Build() read used in the first test.
            TKMsgPush read = TKMessage.ParseFrom(bytes, ChatRegistry()).GetExtension(TKMsgPush.Msg);

            Assert.True(read.HasTkTalk);
            Assert.False(read.HasTkTroopInvite);
            Assert.Equal("Ann", read.TkTalk.Role.Name);
            Assert.Equal(TKChannel.WORLD, read.TkTalk.Channel);
        }

        [Fact]
        public void BuildRefusesAMessageMissingARequiredField()
        {
            TKMsgSendReq.Builder noVip = TKMsgSendReq.CreateBuilder().SetText("x").SetChannel(TKChannel.WORLD).SetPortrait(1);
            Assert.Throws<UninitializedMessageException>(() => noVip.Build());

            TKMessage.Builder noCmd = TKMessage.CreateBuilder().SetExtension(TKMsgSendReq.Msg, SendReq());
            Assert.Throws<UninitializedMessageException>(() => noCmd.Build());
            // BuildPartial skips the required-field check, so bytes without cmd can still be
            // written. Parsing them is expected to fail instead.
            Assert.Throws<InvalidProtocolBufferException>(() => TKMessage.ParseFrom(noCmd.BuildPartial().ToByteArray(), ChatRegistry()));
        }

        [Fact]
        public void TruncatedInputIsRefused()
        {
            byte[] bytes = Envelope(TKCmds.MSGSEND).ToByteArray();
            byte[] cut = new byte[bytes.Length - 3];
            Array.Copy(bytes, cut, cut.Length);

            // The test expects MergeFrom to throw on the shortened bytes rather than hand back a
            // partly filled builder.
            Assert.Throws<InvalidProtocolBufferException>(() => TKMessage.CreateBuilder().MergeFrom(cut, ChatRegistry()));
        }

        [Fact]
        public void ExtensionTheRegistryDoesNotKnowIsReadAsAbsent()
        {
            TKLoginReq login = TKLoginReq.CreateBuilder().SetToken("t0k").Build();
            byte[] bytes = TKMessage.CreateBuilder().SetCmd(TKCmds.LOGIN)
                .SetExtension(TKLoginReq.Msg, login).SetExtension(TKMsgSendReq.Msg, SendReq()).Build().ToByteArray();
            ExtensionRegistry onlySend = ExtensionRegistry.CreateInstance();
            // This registry knows only the send request, so the login payload is not parsed into a
            // TKLoginReq while the send request still is.
            onlySend.Add(TKMsgSendReq.Msg);

            TKMessage read = TKMessage.ParseFrom(bytes, onlySend);

            Assert.Equal(TKCmds.LOGIN, read.Cmd);
            Assert.False(read.HasExtension(TKLoginReq.Msg));
            // GetExtension on an absent extension returns the default TKLoginReq instead of
            // throwing.
            Assert.Equal("", read.GetExtension(TKLoginReq.Msg).Token);
            Assert.Equal("hello guild", read.GetExtension(TKMsgSendReq.Msg).Text);
        }
    }
}
