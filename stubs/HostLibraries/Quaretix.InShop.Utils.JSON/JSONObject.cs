// Stand-in for the host's JSON object; parsing and writing are handed to Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Quaretix.InShop.Utils.JSON
{
  /// <summary>A JSON object: nested objects are JSONObject, arrays object[], integers Int32 (Int64 when larger).</summary>
  public class JSONObject
  {
    private readonly Dictionary<string, object> values;

    public JSONObject(Dictionary<string, object> values)
    {
      this.values = values;
    }

    public bool Contains(string key)
    {
      return values.ContainsKey(key);
    }

    /// <summary>The value of key, or of a dotted path ("a.b"); null when missing.</summary>
    public object GetValue(string key)
    {
      object value;
      if (values.TryGetValue(key, out value))
        return value;
      int dot = key.IndexOf('.');
      JSONObject inner = dot > 0 && values.TryGetValue(key.Substring(0, dot), out value) ? value as JSONObject : null;
      return inner == null ? null : inner.GetValue(key.Substring(dot + 1));
    }

    /// <summary>The objects of the array under key; null when missing.</summary>
    public JSONObject[] GetJSONObjectsArray(string key)
    {
      Array array = GetValue(key) as Array;
      return array == null ? null : array.Cast<object>().OfType<JSONObject>().ToArray();
    }

    public override string ToString()
    {
      return ToToken(this).ToString(Newtonsoft.Json.Formatting.None);
    }

    internal static JToken ToToken(object value)
    {
      JSONObject obj = value as JSONObject;
      if (obj != null)
        return new JObject(obj.values.Select(p => new JProperty(p.Key, ToToken(p.Value))));
      if (value is Array)
        return new JArray(((Array)value).Cast<object>().Select(ToToken));
      return value == null ? JValue.CreateNull() : JToken.FromObject(value);
    }

    internal static object FromToken(JToken token)
    {
      switch (token.Type)
      {
        case JTokenType.Object:
          return new JSONObject(((JObject)token).Properties().ToDictionary(p => p.Name, p => FromToken(p.Value)));
        case JTokenType.Array:
          return token.Select(FromToken).ToArray();
        case JTokenType.Integer:
          long l = token.Value<long>();
          return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
        case JTokenType.Null:
        case JTokenType.Undefined:
          return null;
        default:
          return ((JValue)token).Value;
      }
    }
  }
}
