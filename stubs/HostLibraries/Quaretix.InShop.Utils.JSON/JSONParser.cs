// Stand-in for the host's JSON parser; parsing is handed to Newtonsoft.Json.
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaretix.InShop.Utils.JSON
{
  public static class JSONParser
  {
    public static JSONObject Parse(string text)
    {
      return (JSONObject)JSONObject.FromToken(Read(text));
    }

    /// <summary>A JSON array as object[] (objects in it are JSONObject).</summary>
    public static object ParseArray(string text, object options)
    {
      return JSONObject.FromToken(Read(text));
    }

    private static JToken Read(string text)
    {
      // dates stay strings, as written
      using (JsonTextReader reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
        return JToken.ReadFrom(reader);
    }
  }
}
