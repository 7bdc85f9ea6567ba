// Replacement for the JsonFx.Json plug-in (JsonReader.Deserialize, JsonOptIn / JsonMember): hands the
// parsing on to Newtonsoft.Json and builds the values the way JsonFx gives them: an untyped object is a
// Dictionary<string, object>, a whole number an int (a long when it does not fit), other numbers a double,
// an array a typed array when its items share one type (else object[]; an empty one is object[]).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace JsonFx.Json
{
    /// <summary>
    /// Deserialize reads the text into one JToken, and Convert then walks it by the requested type.
    /// Arrays, string-keyed dictionaries and List&lt;T&gt; are filled item by item, so object-typed
    /// items get the JsonFx-style values from Untyped. Any other type goes to Newtonsoft with the
    /// opt-in resolver. A JSON null gives null, or a default instance for a value type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = true)]
    public class JsonOptInAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public class JsonMemberAttribute : Attribute { }

    public class JsonDeserializationException : Exception
    {
        public JsonDeserializationException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class JsonReader
    {
        static readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new OptInResolver() });

        // Empty input gives default(T); text that is not JSON throws JsonDeserializationException.
        public static T Deserialize<T>(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return default(T);
            JToken token;
            try
            {
                using (var reader = new JsonTextReader(new System.IO.StringReader(value)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Double })
                    token = JToken.ReadFrom(reader);
            }
            catch (JsonException e)
            {
                throw new JsonDeserializationException(e.Message, e);
            }
            return (T)Convert(token, typeof(T));
        }

        static object Convert(JToken token, Type type)
        {
            if (token == null || token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(object)) return Untyped(token);
            if (type.IsArray && token is JArray arr)
            {
                var elementType = type.GetElementType();
                var a = Array.CreateInstance(elementType, arr.Count);
                for (int i = 0; i < arr.Count; i++) a.SetValue(Convert(arr[i], elementType), i);
                return a;
            }
            if (type.IsGenericType && token is JObject obj)
            {
                var def = type.GetGenericTypeDefinition();
                var args = type.GetGenericArguments();
                if ((def == typeof(Dictionary<,>) || def == typeof(IDictionary<,>)) && args[0] == typeof(string))
                {
                    var d = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                    foreach (var p in obj.Properties()) d[p.Name] = Convert(p.Value, args[1]);
                    return d;
                }
            }
            if (type.IsGenericType && token is JArray list && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var elementType = type.GetGenericArguments()[0];
                var l = (IList)Activator.CreateInstance(type);
                foreach (var item in list) l.Add(Convert(item, elementType));
                return l;
            }
            // Inside a type handed to Newtonsoft, an object-typed member comes back as
            // Newtonsoft's JObject, JArray, long or double. These are not the Dictionary, typed
            // array or int that JsonFx gives.
            return token.ToObject(type, serializer);
        }

        static object Untyped(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                {
                    var d = new Dictionary<string, object>();
                    foreach (var p in ((JObject)token).Properties()) d[p.Name] = Untyped(p.Value);
                    return d;
                }
                case JTokenType.Array:
                {
                    var items = new List<object>();
                    foreach (var item in (JArray)token) items.Add(Untyped(item));
                    Type common = null;
                    foreach (var item in items)
                    {
                        var t = item == null ? typeof(object) : item.GetType();
                        if (common == null) common = t;
                        else if (common != t) { common = typeof(object); break; }
                    }
                    var a = Array.CreateInstance(common ?? typeof(object), items.Count);
                    for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
                    return a;
                }
                case JTokenType.Integer:
                {
                    var v = ((JValue)token).Value;
                    if (v is long l) return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                    return v;
                }
                case JTokenType.Float: return System.Convert.ToDouble(((JValue)token).Value);
                case JTokenType.Boolean: return (bool)token;
                case JTokenType.Null:
                case JTokenType.Undefined: return null;
                default: return token.ToString();
            }
        }

        // A [JsonOptIn] type reads only its [JsonMember] members.
        sealed class OptInResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var p = base.CreateProperty(member, memberSerialization);
                if (member.DeclaringType.GetCustomAttribute<JsonOptInAttribute>(true) != null && member.GetCustomAttribute<JsonMemberAttribute>(true) == null)
                    p.Ignored = true;
                return p;
            }
        }
    }
}
