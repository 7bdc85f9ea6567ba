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

        /// <summary>The message with default values; fields the message requires are set to their zero / first value.</summary>
        public object DefaultOf(Type messageType) => Filled(messageType, 0);

        static object Filled(Type messageType, int depth)
        {
            var empty = messageType.GetProperty("DefaultInstance", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            if ((bool)messageType.GetProperty("IsInitialized").GetValue(empty) || depth > 8) return empty;
            var builder = messageType.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);
            var bt = builder.GetType();
            foreach (var set in bt.GetMethods().Where(m => m.Name.StartsWith("Set") && m.GetParameters().Length == 1 && m.ReturnType == bt))
            {
                var has = bt.GetProperty("Has" + set.Name.Substring(3));
                var pt = set.GetParameters()[0].ParameterType;
                if (has == null || (bool)has.GetValue(builder) || pt.Name == "Builder") continue;
                object v = pt == typeof(string) ? "" : pt.IsEnum ? Enum.GetValues(pt).GetValue(0)
                    : pt.IsValueType ? Activator.CreateInstance(pt)
                    : pt.GetProperty("DefaultInstance", BindingFlags.Public | BindingFlags.Static) != null ? Filled(pt, depth + 1) : null;
                if (v != null) set.Invoke(builder, new[] { v });
            }
            return bt.GetMethod("BuildPartial").Invoke(builder, null);
        }

        /// <summary>Sets the extension of messageType (its Msg field) on the builder.</summary>
        public void SetExtension(object builder, Type messageType, object value)
        {
            var ext = m_Replies[messageType.Name].ext;
            var set = builder.GetType().GetMethods().First(m => m.Name == "SetExtension" && m.IsGenericMethodDefinition).MakeGenericMethod(messageType);
            set.Invoke(builder, new[] { ext, value });
        }
    }
}
