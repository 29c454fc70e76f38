/*
 * Reads and writes simplified document normalizer settings as JSON through System.Text.Json.
 * ToJson serializes the settings object itself, but FromJson expects the settings nested under a
 * documentSettings key, as in {"documentSettings":{...}}, and unwraps them through this class.
 */
using System.Text.Json.Serialization;

namespace Dynamsoft.CaptureVisionRouter.Maui.Platforms.Android
{
    public class DdnJsonBean
    {
        [JsonPropertyName("documentSettings")]
        public Dynamsoft.DocumentNormalizer.Maui.SimplifiedDocumentNormalizerSettings DocumentSettings { get; set; }

        /// <summary>
        /// Serializes the SimplifiedDocumentNormalizerSettings object to JSON format.
        /// </summary>
        public static string ToJson(Dynamsoft.DocumentNormalizer.Maui.SimplifiedDocumentNormalizerSettings settings)
        {
            var jsonString = System.Text.Json.JsonSerializer.Serialize(settings);
            return jsonString;
        }

        /// <summary>
        /// Deserializes the JSON string to a SimplifiedDocumentNormalizerSettings object.
        /// </summary>
        public static Dynamsoft.DocumentNormalizer.Maui.SimplifiedDocumentNormalizerSettings FromJson(string json)
        {
            // A null string returns null. JSON that lacks the documentSettings key gives a bean
            // whose property is null, so the result is also null.
            if (json == null)
            {
                return null;
            }
            return System.Text.Json.JsonSerializer.Deserialize<DdnJsonBean>(json).DocumentSettings;
        }
    }
}
