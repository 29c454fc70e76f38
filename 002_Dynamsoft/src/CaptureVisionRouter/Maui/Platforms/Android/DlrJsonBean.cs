/*
 * Reads and writes simplified label recognizer settings as JSON through System.Text.Json. ToJson
 * serializes the settings object itself, but FromJson expects the settings nested under a
 * labelSettings key, as in {"labelSettings":{...}}, and unwraps them through this class.
 */
using System.Text.Json.Serialization;

namespace Dynamsoft.CaptureVisionRouter.Maui.Platforms.Android
{
    public class DlrJsonBean
    {
        [JsonPropertyName("labelSettings")]
        public Dynamsoft.LabelRecognizer.Maui.SimplifiedLabelRecognizerSettings LabelSettings { get; set; }

        /// <summary>
        /// Serializes the SimplifiedLabelRecognizerSettings object to JSON format.
        /// </summary>
        public static string ToJson(Dynamsoft.LabelRecognizer.Maui.SimplifiedLabelRecognizerSettings settings)
        {
            var jsonString = System.Text.Json.JsonSerializer.Serialize(settings);
            return jsonString;
        }

        /// <summary>
        /// Deserializes the JSON string to a SimplifiedLabelRecognizerSettings object.
        /// </summary>
        public static Dynamsoft.LabelRecognizer.Maui.SimplifiedLabelRecognizerSettings FromJson(string json)
        {
            // A null string returns null. JSON that lacks the labelSettings key gives a bean whose
            // property is null, so the result is also null.
            if (json == null)
            {
                return null;
            }
            return System.Text.Json.JsonSerializer.Deserialize<DlrJsonBean>(json).LabelSettings;
        }
    }
}
