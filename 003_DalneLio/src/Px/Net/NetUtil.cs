/*
 * Shared network constants and helpers. Byte2Int and Int2Byte convert the 4-byte big-endian length
 * prefix used to frame packets. The Revice methods parse protobuf bytes into game or chat
 * messages. FormatFileSize turns a byte count into readable text.
 */
using UnityEngine;
using System;

namespace DalneLio.Px.Net
{

    public class NetUtil
    {
        /// <summary>
        /// In seconds; StartConnect compares it with accumulated frame time.
        /// </summary>
        public const int SOCKET_CONNECT_TIME_OUT = 10;//socket连接超时设置
        /// <summary>
        /// Seconds NetManager.Send waits for a reply; it is divided into NET_WATTING_LAG steps.
        /// </summary>
        public const float TIME_OUT = 10f; //等待服务端返回超时时间
        public const float NET_WATTING_LAG = 0.2f;
        public const int MessageCmdInitValue = -2147483648;

        /// <summary>
        /// Big-endian: byte 0 is most significant. For example, 0,0,1,4 gives 1*256 + 4 = 260. The
        /// &amp; 0x1f keeps each shift between 0 and 31.
        /// </summary>
        public static int Byte2Int(byte[] b)
        {
            int result = 0;
            for (int i = 0; i < b.Length; i++)
            {
                result += (b[i] & 0xff) << ((3 - i) * 8 & 0x1f);
            }
            return result;
        }
        /// <summary>
        /// The inverse of Byte2Int: 260 gives bytes 0,0,1,4. A negative value keeps its sign bits
        /// in byte 0.
        /// </summary>
        public static byte[] Int2Byte(int intValue)
        {
            byte[] b = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                b[i] = (byte)(intValue >> (3 - i) * 8 & 0xff);
            }
            return b;
        }

        /// <summary>
        /// Builds a fresh extension registry on each call and registers every listed extension set.
        /// Without it, extension fields would stay unknown, and GetExtension calls such as the
        /// error check in StartReceive would not see them.
        /// </summary>
        public static com.zenvovex.px.protocol.protobuf.Message ProtobufMessageRevice(byte[] protoBufBytes)
        {
            var registry = Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
            com.zenvovex.px.protocol.protobuf.PBDungeon.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBCharacter.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBGuild.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBMessage.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBArticle.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBBag.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBEquip.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBBattle.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBStore.RegisterAllExtensions(registry);
            com.zenvovex.px.protocol.protobuf.PBActivity.RegisterAllExtensions(registry);

            com.zenvovex.px.protocol.protobuf.Message msg = com.zenvovex.px.protocol.protobuf.Message.CreateBuilder().MergeFrom(protoBufBytes,registry).Build();
            return msg;
        }

        /// <summary>
        /// Same as above for chat messages, using the chat extension sets.
        /// </summary>
        public static com.zenvovex.chat.protocol.protobuf.TKMessage ProtobufTKMessageRevice(byte[] protoBufBytes)
        {

            var registry = Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
            com.zenvovex.chat.protocol.protobuf.PBTalk.RegisterAllExtensions(registry);
            com.zenvovex.chat.protocol.protobuf.PBMessage.RegisterAllExtensions(registry);
            com.zenvovex.chat.protocol.protobuf.TKMessage msg = com.zenvovex.chat.protocol.protobuf.TKMessage.CreateBuilder().MergeFrom(protoBufBytes, registry).Build();
            return msg;
        }


        /// <summary>
        /// 格式化文件大小.
        /// </summary>
        /// <param name="fileSize">文件大小.单位字节</param>
        /// <returns></returns>
        public static string FormatFileSize(long fileSize)
        {
            if (fileSize < 0) throw new ArgumentOutOfRangeException("fileSize");
            if (fileSize >= 1024 * 1024 * 1024)
                return string.Format("{0:########0.00} GB", (double)fileSize / (1024 * 1024 * 1024));
            else if (fileSize >= 1024 * 1024)
                return string.Format("{0:####0.00} MB", (double)fileSize / (1024 * 1024));
            else if (fileSize >= 1024)
                return string.Format("{0:####0.00} KB", (double)fileSize / 1024);
            else
                return string.Format("{0} bytes", fileSize);
        }

    }
}
