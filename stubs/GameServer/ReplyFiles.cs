// Stand-in for the game server: the replies the person running it gives, one file per cmd (DIR/<CMD>.txt) holding the
// reply payload message in the text form the log prints for a message (`field: value`, nested `name { ... }`, a repeated
// field once per item, an extension as `[full.name] { ... }`, enums by name, strings quoted, `#` starts a comment line).
// A file is read anew on each request; one that fails to parse is logged and answered as if absent. A file may hold several
// replies, each after a line `---`: the cmd's requests get them in turn, round and round.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Google.ProtocolBuffers;

namespace DalneLio.GameServer
{
    public class ReplyFiles
    {
        readonly string m_Dir;
        readonly Assembly m_Protocol;
        readonly Dictionary<string, object> m_Extensions = new Dictionary<string, object>();
        readonly Dictionary<string, int> m_Asked = new Dictionary<string, int>();

        /// <summary>dir null: no replies given. The extensions written as [full.name] are the static ones of the assembly.</summary>
        public ReplyFiles(string dir, Assembly protocol)
        {
            m_Dir = dir;
            m_Protocol = protocol;
            foreach (var t in protocol.GetTypes())
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                    if (typeof(IGeneratedExtensionLite).IsAssignableFrom(f.FieldType) && f.GetValue(null) is IGeneratedExtensionLite e)
                        m_Extensions[e.FullName] = e;
        }

        /// <summary>The file's message for the cmd merged onto baseMessage (its type), or null (no folder, no file, or it fails to parse).</summary>
        public object Read(string cmd, object baseMessage)
        {
            string path = m_Dir == null ? null : Path.Combine(m_Dir, cmd + ".txt");
            if (path == null || !File.Exists(path)) return null;
            var replies = File.ReadAllText(path).Replace("\r\n", "\n").Split("\n---\n");
            int asked;
            lock (m_Asked) { m_Asked[cmd] = (asked = m_Asked.GetValueOrDefault(cmd)) + 1; }
            var text = new Text(replies[asked % replies.Length]);
            try
            {
                var type = baseMessage.GetType();
                var builder = type.GetMethod("CreateBuilder", new[] { type }).Invoke(null, new[] { baseMessage });
                builder.GetType().GetMethod("MergeFrom", new[] { typeof(IMessageLite) }).Invoke(builder, new[] { ParseMessage(type, text, false) });
                return builder.GetType().GetMethod("BuildPartial").Invoke(builder, null);
            }
            catch (Exception e) { Log.Write(path + ":" + text.Line + ": " + e.Message); return null; }
        }

        /// <summary>The message type a file names for a cmd with no request type: XxxYyyRes for XXX_YYY.txt, if it exists.</summary>
        public Type TypeOf(string cmd)
        {
            string name = string.Concat(cmd.Split('_').Select(w => w.Length == 0 ? w : w[0] + w.Substring(1).ToLowerInvariant())) + "Res";
            return m_Dir != null && File.Exists(Path.Combine(m_Dir, cmd + ".txt")) ? m_Protocol.GetTypes().FirstOrDefault(t => t.Name == name && t.GetField("Msg") != null) : null;
        }

        object ParseMessage(Type type, Text text, bool nested)
        {
            object builder = type.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);
            for (string name = text.Next(); ; name = text.Next())
            {
                if (name == null) { if (nested) throw new FormatException("missing }"); break; }
                if (name == "}" && !text.LastQuoted) { if (!nested) throw new FormatException("} without {"); break; }
                if (name.StartsWith("["))
                {
                    if (!m_Extensions.TryGetValue(name.Trim('[', ']'), out var ext)) throw new FormatException("unknown extension " + name);
                    var payload = ((IGeneratedExtensionLite)ext).MessageDefaultInstance.GetType();
                    text.Expect("{");
                    var set = builder.GetType().GetMethods().First(m => m.Name == "SetExtension" && m.IsGenericMethodDefinition).MakeGenericMethod(payload);
                    set.Invoke(builder, new[] { ext, ParseMessage(payload, text, true) });
                    continue;
                }
                var setter = Setter(builder.GetType(), name);
                var pt = setter.GetParameters()[0].ParameterType;
                object value;
                if (pt.GetProperty("DefaultInstance", BindingFlags.Public | BindingFlags.Static) != null)
                {
                    text.Expect("{");
                    value = ParseMessage(pt, text, true);
                }
                else
                {
                    text.Expect(":");
                    value = Scalar(pt, text.Next() ?? throw new FormatException("missing value of " + name), text.LastQuoted);
                }
                setter.Invoke(builder, new[] { value });
            }
            return builder.GetType().GetMethod("BuildPartial").Invoke(builder, null);
        }

        /// <summary>AddXxx for a repeated field, else SetXxx (the overload taking the value, not a builder); Xxx is the printed
        /// name with its first letter upper case (an underscore dropped and the next letter upper), or that with a trailing _.</summary>
        static MethodInfo Setter(Type builder, string name)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
                if (name[i] == '_' && i + 1 < name.Length) sb.Append(char.ToUpperInvariant(name[++i]));
                else sb.Append(i == 0 ? char.ToUpperInvariant(name[i]) : name[i]);
            string member = sb.ToString();
            foreach (var n in new[] { "Add" + member, "Set" + member, "Add" + member + "_", "Set" + member + "_" })
            {
                var m = builder.GetMethods().FirstOrDefault(x => x.Name == n && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.Name != "Builder"
                    && !(x.GetParameters()[0].ParameterType.IsGenericType));
                if (m != null) return m;
            }
            throw new FormatException("no field " + name + " in " + builder.DeclaringType?.Name);
        }

        static object Scalar(Type pt, string token, bool quoted)
        {
            if (pt == typeof(string)) return quoted ? token : throw new FormatException("string not quoted: " + token);
            if (quoted) throw new FormatException("quoted value for a " + pt.Name);
            if (pt == typeof(bool)) return token == "true" ? true : token == "false" ? false : throw new FormatException("not true/false: " + token);
            if (pt.IsEnum) return Enum.IsDefined(pt, token) ? Enum.Parse(pt, token) : throw new FormatException("no " + pt.Name + " " + token);
            return Convert.ChangeType(token, pt, CultureInfo.InvariantCulture);
        }

        /// <summary>The file's tokens: names and values, ":", "{", "}", [extension names] and quoted strings.</summary>
        class Text
        {
            readonly string m_S;
            int m_Pos;
            public int Line = 1;
            public bool LastQuoted;

            public Text(string s) { m_S = s; }

            public void Expect(string token)
            {
                string got = Next();
                if (got != token || LastQuoted) throw new FormatException("expected " + token + " but found " + (got ?? "the end"));
            }

            public string Next()
            {
                LastQuoted = false;
                while (m_Pos < m_S.Length && (char.IsWhiteSpace(m_S[m_Pos]) || m_S[m_Pos] == '#'))
                {
                    if (m_S[m_Pos] == '#') while (m_Pos < m_S.Length && m_S[m_Pos] != '\n') m_Pos++;
                    else if (m_S[m_Pos++] == '\n') Line++;
                }
                if (m_Pos >= m_S.Length) return null;
                char c = m_S[m_Pos];
                if (c == ':' || c == '{' || c == '}') { m_Pos++; return c.ToString(); }
                if (c == '"') return Quoted();
                int start = m_Pos;
                if (c == '[') { int end = m_S.IndexOf(']', m_Pos); m_Pos = end < 0 ? m_S.Length : end + 1; return m_S.Substring(start, m_Pos - start); }
                while (m_Pos < m_S.Length && !char.IsWhiteSpace(m_S[m_Pos]) && ":{}\"#".IndexOf(m_S[m_Pos]) < 0) m_Pos++;
                return m_S.Substring(start, m_Pos - start);
            }

            string Quoted()
            {
                var sb = new StringBuilder();
                for (m_Pos++; m_Pos < m_S.Length && m_S[m_Pos] != '"'; m_Pos++)
                {
                    char c = m_S[m_Pos];
                    if (c == '\n') throw new FormatException("string not closed");
                    if (c == '\\' && m_Pos + 1 < m_S.Length) { c = m_S[++m_Pos]; if (c == 'n') c = '\n'; }
                    sb.Append(c);
                }
                if (m_Pos++ >= m_S.Length) throw new FormatException("string not closed");
                LastQuoted = true;
                return sb.ToString();
            }
        }
    }
}
