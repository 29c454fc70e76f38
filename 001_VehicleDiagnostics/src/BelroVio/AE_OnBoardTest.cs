/*
 * Models on-board test data: ResponseIM_Monitor is a titled monitor status, and OnboardTestResult
 * is one test value with its limits and units.
 */
using Newtonsoft.Json;

namespace VehicleDiagnostics.BelroVio {
    [JsonObject]
    public class ResponseIM_Monitor {
        public string title;
        public string status;
    }


    [JsonObject]
    public class OnboardTestResult {
        public string tid;
        public string cid;
        public string value;
        public string min;
        public string max;
        public string units;
    }
}
