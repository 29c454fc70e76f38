/*
 * A title and value pair, both stored as strings.
 */
using Newtonsoft.Json;

namespace VehicleDiagnostics.BelroVio {
    [JsonObject]
    public class ResponseInformation {
        public string title;
        public string value;
    }
}
