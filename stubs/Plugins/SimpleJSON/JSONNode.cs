// Stand-in for SimpleJSON (Unity JSON plugin): JSON.Parse and JSONNode, read-only as the game
// uses them. Newtonsoft.Json does the parsing; a node wraps one of its tokens. A missing key or
// index gives an empty node whose string is null, whose Count is 0 and which equals null.
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SimpleJSON
{
    public static class JSON
    {
        /// <summary>Parses JSON text; strings that look like dates stay strings.</summary>
        public static JSONNode Parse(string text)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(text)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                return new JSONNode(JToken.ReadFrom(reader));
            }
        }
    }

    public class JSONNode
    {
        private readonly JToken mToken;

        public JSONNode() { }

        internal JSONNode(JToken token) { mToken = token; }

        public JSONNode this[string key]
        {
            get
            {
                JObject obj = mToken as JObject;
                JToken child;
                return new JSONNode(obj != null && key != null && obj.TryGetValue(key, out child) ? child : null);
            }
        }

        public JSONNode this[int index]
        {
            get
            {
                JArray array = mToken as JArray;
                return new JSONNode(array != null && index >= 0 && index < array.Count ? array[index] : null);
            }
        }

        /// <summary>The number of items of an array or keys of an object; 0 for anything else.</summary>
        public int Count
        {
            get
            {
                JContainer container = mToken as JContainer;
                return container != null ? container.Count : 0;
            }
        }

        /// <summary>A string's text, a number's or true/false's JSON text, an object's or array's JSON; null when missing or null.</summary>
        public string Value
        {
            get
            {
                if (mToken == null || mToken.Type == JTokenType.Null) return null;
                if (mToken.Type == JTokenType.String) return (string)mToken;
                return mToken.ToString(Formatting.None);
            }
        }

        public int AsInt
        {
            get
            {
                double number;
                return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (int)number : 0;
            }
        }

        /// <summary>true or false in any case; otherwise whether the number is not 0.</summary>
        public bool AsBool
        {
            get
            {
                bool flag;
                return bool.TryParse(Value, out flag) ? flag : AsInt != 0;
            }
        }

        public static explicit operator string(JSONNode node) { return node != null ? node.Value : null; }

        /// <summary>A string compares with the node's text, null with a missing node, a node by its JSON.</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return Value == null;
            if (obj is string) return (string)obj == Value;
            JSONNode other = obj as JSONNode;
            return other != null && JToken.DeepEquals(mToken, other.mToken);
        }

        public override int GetHashCode() { return Value != null ? Value.GetHashCode() : 0; }
    }
}
