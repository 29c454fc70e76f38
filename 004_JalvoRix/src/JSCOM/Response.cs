/*
 * Holds a result flag, an error message and arbitrary data, and builds its JSON text by splicing
 * pieces into a fixed template. ToJsonString serializes data through SerializeDataObject and
 * quotes the text when it is not an object.
 */
namespace JalvoRix.JSCOM;

using Newtonsoft.Json;
using System.IO;
using System.Text;

[JsonObject]
public class Response
{
    public object data
    {
        get;
        set;
    }

    public bool result
    {
        get;
        set;
    }

    public string errorMessage
    {
        get;
        set;
    } = string.Empty;

    public Response(JsonResponse jsonResponse, object data = null)
    {
        this.data = data;
        errorMessage = jsonResponse.errorMessage;
        result = jsonResponse.result;
    }

    public Response()
    {

    }

    public string ToJsonString(string data)
    {
        string resultStr = result ? "true" : "false";
        // Doubled braces are literal braces in the interpolated string; data is inserted raw, so
        // callers must pass valid JSON text.
        return $"{{\"data\":{data},\"errorMessage\":\"{errorMessage}\",\"result\":{resultStr}}}".ToString();
    }

    public string ToJsonString()
    {
        string jsonDataString = SerializeDataObject();

        // For example, data "abc" becomes "\"abc\"". A list serializes to "[1,2]", which does not
        // start with "{", so it is also quoted. Null data gives "", which becomes "\"\"".
        if (!jsonDataString.StartsWith("{"))
        {
            jsonDataString = JsonConvert.ToString(jsonDataString);
        }

        return ToJsonString(jsonDataString);
    }

    public string SerializeDataObject()
    {
        if (data == null)
        {
            return string.Empty;
        }

        if (data.GetType() != typeof(string))
        {
            var sb = new StringBuilder();
            using (JsonWriter writer = new JsonTextWriter(new StringWriter(sb)))
            {
                var serializer = new JsonSerializer();
                serializer.Serialize(writer, data);
            }

            return sb.ToString();
        }

        if (data == null)
        {
            return string.Empty;
        }

        return (string)data;
    }
}
