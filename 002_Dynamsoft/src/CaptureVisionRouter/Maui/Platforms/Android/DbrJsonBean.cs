/*
 * Reads and writes simplified barcode reader settings as JSON through System.Text.Json. ToJson
 * serializes the settings object itself, but FromJson expects the settings nested under a
 * barcodeSettings key, as in {"barcodeSettings":{...}}, and unwraps them through this class.
 */
using System.Text.Json.Serialization;

namespace Dynamsoft.CaptureVisionRouter.Maui.Platforms.Android
{
    public class DbrJsonBean
    {
        [JsonPropertyName("barcodeSettings")]
        public Dynamsoft.BarcodeReader.Maui.SimplifiedBarcodeReaderSettings BarcodeSettings { get; set; }

        /// <summary>
        /// Serializes the SimplifiedBarcodeReaderSettings object to JSON format.
        /// </summary>
        public static string ToJson(Dynamsoft.BarcodeReader.Maui.SimplifiedBarcodeReaderSettings settings)
        {
            var jsonString = System.Text.Json.JsonSerializer.Serialize(settings);
            return jsonString;
        }

        /// <summary>
        /// Deserializes the JSON string to a SimplifiedBarcodeReaderSettings object.
        /// </summary>
        public static Dynamsoft.BarcodeReader.Maui.SimplifiedBarcodeReaderSettings FromJson(string json)
        {
            // A null string returns null. JSON that lacks the barcodeSettings key gives a bean
            // whose property is null, so the result is also null.
            if (json == null)
            {
                return null;
            }
            return System.Text.Json.JsonSerializer.Deserialize<DbrJsonBean>(json).BarcodeSettings;
        }
    }
}
