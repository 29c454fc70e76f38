/*
 * Models system test descriptions and messages. ResponseSystemTest records which buttons, graphing
 * and text input a test supports. GlobalSystemTest describes a global test, and the remaining
 * types carry activation results, display updates and graph setup.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace VehicleDiagnostics.BelroVio {
    [JsonObject]
    public class ResponseSystemTest {
        public string name;
        public string instructions;
        public bool supports_next_button;
        public bool supports_back_button;
        public bool supports_done_button;
        public bool supports_graphing;
        public bool supports_text_input;
    }

    [JsonObject]
    public class GlobalSystemTest {
        /// <summary>
        /// The JSON key test_name binds to name; the other fields bind by their own names.
        /// </summary>
        [JsonProperty("test_name")]
        public string name;
        public string description;
        public string system;
        public string global_test_name;
    }

    [JsonObject]
    public class ResponseActivateSystemTest : AE_Response {
        public string final_msg;
    }

    [JsonObject]
    public class ResponseDeactivateSystemTest : AE_Response {

    }
    [JsonObject]
    public class ResponseUpdateSystemTestDisplay {
        public string command;
        public string message;
        public string index;
    }

    /// <summary>
    /// Sets up a graph from axis labels and one label per datapoint series, all as strings.
    /// </summary>
    [JsonObject]
    public class ResponseSystemTestGraphingSetup {
        public string command;

        public string xaxis_label;
        public string yaxis_label;

        public List<string> datapoint_labels;
    }

}
