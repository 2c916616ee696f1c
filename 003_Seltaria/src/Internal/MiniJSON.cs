using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Seltaria.Internal.MiniJSON
{
    /// <summary>
    /// Reads and writes the JSON that crosses the native boundary. Objects come back as
    /// Dictionary&lt;string, object&gt;, arrays as List&lt;object&gt;, whole numbers as boxed int
    /// (long only when they do not fit), other numbers as double, because the wrappers unbox the
    /// values with (int), (bool) and (string).
    /// </summary>
    public static class Json
    {
        /// <summary>
        /// Returns null for null or malformed text.
        /// </summary>
        public static object Deserialize(string json)
        {
            if (json == null) {
                return null;
            }
            Parser parser = new Parser(json);
            try {
                object value = parser.ParseValue();
                parser.SkipWhiteSpace();
                return parser.AtEnd ? value : null;
            } catch (FormatException) {
                return null;
            }
        }

        public static string Serialize(object obj)
        {
            StringBuilder builder = new StringBuilder();
            SerializeValue(obj, builder);
            return builder.ToString();
        }

        static void SerializeValue(object value, StringBuilder builder)
        {
            if (value == null) {
                builder.Append("null");
            } else if (value is string || value is char) {
                SerializeString(value.ToString(), builder);
            } else if (value is bool) {
                builder.Append((bool)value ? "true" : "false");
            } else if (value is IDictionary) {
                IDictionary dict = (IDictionary)value;
                builder.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in dict) {
                    if (!first) {
                        builder.Append(',');
                    }
                    SerializeString(entry.Key.ToString(), builder);
                    builder.Append(':');
                    SerializeValue(entry.Value, builder);
                    first = false;
                }
                builder.Append('}');
            } else if (value is IList) {
                builder.Append('[');
                bool first = true;
                foreach (object item in (IList)value) {
                    if (!first) {
                        builder.Append(',');
                    }
                    SerializeValue(item, builder);
                    first = false;
                }
                builder.Append(']');
            } else if (value is float || value is double || value is decimal) {
                builder.Append(Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture));
            } else if (value is IConvertible && value.GetType().IsPrimitive) {
                builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            } else {
                SerializeString(value.ToString(), builder);
            }
        }

        static void SerializeString(string str, StringBuilder builder)
        {
            builder.Append('"');
            foreach (char c in str) {
                switch (c) {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\b': builder.Append("\\b"); break;
                    case '\f': builder.Append("\\f"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ') {
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        } else {
                            builder.Append(c);
                        }
                        break;
                }
            }
            builder.Append('"');
        }

        sealed class Parser
        {
            readonly string json;
            int index;

            public Parser(string json)
            {
                this.json = json;
            }

            public bool AtEnd {
                get { return index >= json.Length; }
            }

            public void SkipWhiteSpace()
            {
                while (!AtEnd && char.IsWhiteSpace(json[index])) {
                    index++;
                }
            }

            char Next()
            {
                if (AtEnd) {
                    throw new FormatException("unexpected end of JSON");
                }
                return json[index++];
            }

            void Expect(string word)
            {
                if (string.CompareOrdinal(json, index, word, 0, word.Length) != 0) {
                    throw new FormatException("expected " + word);
                }
                index += word.Length;
            }

            public object ParseValue()
            {
                SkipWhiteSpace();
                char c = AtEnd ? '\0' : json[index];
                switch (c) {
                    case '{': return ParseObject();
                    case '[': return ParseArray();
                    case '"': return ParseString();
                    case 't': Expect("true"); return true;
                    case 'f': Expect("false"); return false;
                    case 'n': Expect("null"); return null;
                    default:
                        if (c == '-' || char.IsDigit(c)) {
                            return ParseNumber();
                        }
                        throw new FormatException("unexpected character at " + index);
                }
            }

            Dictionary<string, object> ParseObject()
            {
                Dictionary<string, object> result = new Dictionary<string, object>();
                index++;
                SkipWhiteSpace();
                if (!AtEnd && json[index] == '}') {
                    index++;
                    return result;
                }
                while (true) {
                    SkipWhiteSpace();
                    if (AtEnd || json[index] != '"') {
                        throw new FormatException("expected a key at " + index);
                    }
                    string key = ParseString();
                    SkipWhiteSpace();
                    if (Next() != ':') {
                        throw new FormatException("expected ':' at " + index);
                    }
                    result[key] = ParseValue();
                    SkipWhiteSpace();
                    char c = Next();
                    if (c == '}') {
                        return result;
                    }
                    if (c != ',') {
                        throw new FormatException("expected ',' or '}' at " + index);
                    }
                }
            }

            List<object> ParseArray()
            {
                List<object> result = new List<object>();
                index++;
                SkipWhiteSpace();
                if (!AtEnd && json[index] == ']') {
                    index++;
                    return result;
                }
                while (true) {
                    result.Add(ParseValue());
                    SkipWhiteSpace();
                    char c = Next();
                    if (c == ']') {
                        return result;
                    }
                    if (c != ',') {
                        throw new FormatException("expected ',' or ']' at " + index);
                    }
                }
            }

            string ParseString()
            {
                StringBuilder builder = new StringBuilder();
                index++;
                while (true) {
                    char c = Next();
                    if (c == '"') {
                        return builder.ToString();
                    }
                    if (c != '\\') {
                        builder.Append(c);
                        continue;
                    }
                    c = Next();
                    switch (c) {
                        case 'b': builder.Append('\b'); break;
                        case 'f': builder.Append('\f'); break;
                        case 'n': builder.Append('\n'); break;
                        case 'r': builder.Append('\r'); break;
                        case 't': builder.Append('\t'); break;
                        case 'u':
                            if (index + 4 > json.Length) {
                                throw new FormatException("short \\u escape");
                            }
                            builder.Append((char)int.Parse(json.Substring(index, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                            index += 4;
                            break;
                        default: builder.Append(c); break;
                    }
                }
            }

            object ParseNumber()
            {
                int start = index;
                while (!AtEnd && "+-0123456789.eE".IndexOf(json[index]) >= 0) {
                    index++;
                }
                string text = json.Substring(start, index - start);
                int asInt;
                if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out asInt)) {
                    return asInt;
                }
                long asLong;
                if (long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out asLong)) {
                    return asLong;
                }
                double asDouble;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out asDouble)) {
                    return asDouble;
                }
                throw new FormatException("bad number " + text);
            }
        }
    }
}
