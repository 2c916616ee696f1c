using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Seltaria.Internal.MiniJSON
{
    /// <summary>
    /// Reads and writes the JSON that crosses the native boundary, handing the text to
    /// Newtonsoft.Json. Objects come back as Dictionary&lt;string, object&gt;, arrays as
    /// List&lt;object&gt;, whole numbers as boxed int (long only when they do not fit), other
    /// numbers as double and dates as the strings they are, because the wrappers unbox the values
    /// with (int), (bool) and (string).
    /// </summary>
    public static class Json
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        /// <summary>
        /// Returns null for null or malformed text.
        /// </summary>
        public static object Deserialize(string json)
        {
            if (json == null) {
                return null;
            }
            try {
                JToken token = JsonConvert.DeserializeObject<JToken>(json, Settings);
                return token == null ? null : Plain(token);
            } catch (JsonException) {
                return null;
            }
        }

        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        static object Plain(JToken token)
        {
            switch (token.Type) {
                case JTokenType.Object:
                    return ((JObject)token).Properties().ToDictionary(property => property.Name, property => Plain(property.Value));
                case JTokenType.Array:
                    return token.Select(Plain).ToList();
                default:
                    object value = ((JValue)token).Value;
                    return value is long && (long)value == (int)(long)value ? (int)(long)value : value;
            }
        }
    }
}
