/*
 * Models the nested result of a DTC retrieval: one DtcSystemResponse per system with status and
 * error, holding ResponseDtc entries that each carry information lines and freeze frames.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace VehicleDiagnostics.BelroVio {
    [JsonObject]
    public class DtcSystemResponse {
        public string system_name;
        public string system_status;
        public string error;
        public List<ResponseDtc> dtc_list;
    }

    [JsonObject]
    public class ResponseDtc {
        public string title;
        public List<string> information_list;
        public List<ResponseFreezeFrame> freeze_frame_list;
    }

    [JsonObject]
    public class ResponseFreezeFrame {
        public string title;
        public List<string> sensor_list;
    }
}
