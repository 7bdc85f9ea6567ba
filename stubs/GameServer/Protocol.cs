// Stand-in for the game's servers: finds the request and reply message types of the two protocol libraries by name
// (XxxReq / XxxRes, each with a static extension field Msg) and builds replies holding default values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Google.ProtocolBuffers;

namespace DalneLio.GameServer
{
    public class Protocol<TMessage>
    {
        public readonly ExtensionRegistry Registry = ExtensionRegistry.CreateInstance();
        readonly List<(Type type, object ext)> m_Requests = new List<(Type, object)>();
        readonly Dictionary<string, (Type type, object ext)> m_Replies = new Dictionary<string, (Type, object)>();

        public Protocol()
        {
            var asm = typeof(TMessage).Assembly;
            foreach (var t in asm.GetTypes())
            {
                var reg = t.IsAbstract && t.IsSealed ? t.GetMethod("RegisterAllExtensions", BindingFlags.Public | BindingFlags.Static) : null;
                if (reg != null) reg.Invoke(null, new object[] { Registry });
            }
            foreach (var t in asm.GetTypes())
            {
                var f = t.GetField("Msg", BindingFlags.Public | BindingFlags.Static);
                if (f == null || !f.FieldType.IsGenericType || f.FieldType.GetGenericArguments()[0] != typeof(TMessage)) continue;
                var ext = f.GetValue(null);
                if (ext == null) continue;
                if (t.Name.EndsWith("Req")) m_Requests.Add((t, ext));
                m_Replies[t.Name] = (t, ext);
            }
        }

        /// <summary>The request extension the message carries (its type), or null.</summary>
        public Type RequestOf(TMessage msg, out object value)
        {
            foreach (var (type, ext) in m_Requests)
            {
                var has = typeof(TMessage).GetMethod("HasExtension").MakeGenericMethod(type);
                if ((bool)has.Invoke(msg, new[] { ext }))
                {
                    value = typeof(TMessage).GetMethod("GetExtension").MakeGenericMethod(type).Invoke(msg, new[] { ext });
                    return type;
                }
            }
            value = null;
            return null;
        }

        /// <summary>The reply type named after the request (XxxReq -> XxxRes), or null.</summary>
        public Type ReplyTypeFor(Type request)
        {
            if (request == null) return null;
            return m_Replies.TryGetValue(request.Name.Substring(0, request.Name.Length - 3) + "Res", out var r) ? r.type : null;
        }

        public object DefaultOf(Type messageType) => messageType.GetProperty("DefaultInstance", BindingFlags.Public | BindingFlags.Static).GetValue(null);

        /// <summary>Sets the extension of messageType (its Msg field) on the builder.</summary>
        public void SetExtension(object builder, Type messageType, object value)
        {
            var ext = m_Replies[messageType.Name].ext;
            var set = builder.GetType().GetMethods().First(m => m.Name == "SetExtension" && m.IsGenericMethodDefinition).MakeGenericMethod(messageType);
            set.Invoke(builder, new[] { ext, value });
        }
    }
}
