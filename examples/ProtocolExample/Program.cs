/*
 * Builds one chat message and one game message with protocol buffer builders, turns each into
 * bytes and parses the bytes back. It then prints the byte count, the decoded text and whether the
 * result equals the message sent. Each payload is carried as an extension of an envelope message
 * whose command field names its kind.
 */
using System;
using Google.ProtocolBuffers;
using chat = com.zenvovex.chat.protocol.protobuf;
using game = com.zenvovex.px.protocol.protobuf;

namespace ProtocolExample
{
    public static class Program
    {
        public static void Main()
        {
            chat.TKMsgSendReq say = chat.TKMsgSendReq.CreateBuilder()
                .SetText("Hello, world channel").SetChannel(chat.TKChannel.WORLD).SetVip(2).SetPortrait(7).Build();
            // The request is not a field of the envelope but an extension set under Msg, so
            // readers must know that extension to decode it.
            chat.TKMessage sent = chat.TKMessage.CreateBuilder()
                .SetCmd(chat.TKCmds.MSGSEND).SetExtension(chat.TKMsgSendReq.Msg, say).Build();
            byte[] bytes = sent.ToByteArray();

            ExtensionRegistry chatRegistry = ExtensionRegistry.CreateInstance();
            // ParseFrom decodes an extension as a typed message only if it is registered in the
            // registry passed to it.
            chat.PBMessage.RegisterAllExtensions(chatRegistry);
            chat.TKMessage read = chat.TKMessage.ParseFrom(bytes, chatRegistry);
            Console.WriteLine("Chat message, {0} bytes, read back:", bytes.Length);
            Console.Write(read);
            Console.WriteLine("Same as sent: {0}", read.Equals(sent));

            game.LoginReq login = game.LoginReq.CreateBuilder().SetVersion(20150917).SetToken("example-token").Build();
            game.Message gameSent = game.Message.CreateBuilder().SetCmd(game.Cmds.LOGIN).SetExtension(game.LoginReq.Msg, login).Build();
            byte[] gameBytes = gameSent.ToByteArray();

            // The game envelope has its own extensions, so it gets a separate registry filled from
            // the game side.
            ExtensionRegistry gameRegistry = ExtensionRegistry.CreateInstance();
            game.PBMessage.RegisterAllExtensions(gameRegistry);
            game.Message gameRead = game.Message.ParseFrom(gameBytes, gameRegistry);
            Console.WriteLine("Game message, {0} bytes, read back:", gameBytes.Length);
            Console.Write(gameRead);
            Console.WriteLine("Same as sent: {0}", gameRead.Equals(gameSent));
        }
    }
}
