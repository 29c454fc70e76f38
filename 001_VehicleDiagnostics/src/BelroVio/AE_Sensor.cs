/*
 * Models sensor, actuation and system test combo box messages. ResponseSensor carries the metadata
 * for one sensor and uses IsGraphable to decide whether its English unit allows graphing.
 * AE_ResponseSensorResult holds one sensor reading, and the combo box types describe setup
 * captions and added options.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace VehicleDiagnostics.BelroVio {
    [JsonObject]
    public class ResponseSensor {
        public string name { get; set; }
        public string unit_english { get; set; }
        public string unit_metric { get; set; }
        public string min { get; set; }
        public string max { get; set; }
        public string group { get; set; }
        /// <summary>
        /// Limits, group and index are all strings; nothing in this type parses them.
        /// </summary>
        public string index { get; set; }

        /// <summary>
        /// This determins if AE sensor is currently graphable in the current version
        /// </summary>
        public bool IsGraphable() {

            // Uses ordinal, case-sensitive equality. So "Bit", "State", "Mask", "Hex" or an empty
            // unit give false, while "bit" or any other unit gives true; unit_metric is never
            // consulted.
            if (unit_english.Equals("Bit") || //bit unit english
                unit_english.Equals("State") || //state unit english
                unit_english.Equals("Mask") ||
                unit_english.Equals("Hex") ||
                this.unit_english.Equals(string.Empty) //Misc sensors 
                ) {
                return false;
            } else {
                return true;
            }

        }
    }

    [JsonObject]
    public class AE_ResponseSensorResult {
        public string index;
        public string text;
        /// <summary>
        /// A reading arrives as both text and number strings, keyed by the sensor index.
        /// </summary>
        public string number;
    }

    [JsonObject]
    public class ResponseActuation {
        public string name;

        public string unit;

        public string instructions;
        /// <summary>
        /// Values offered for this actuation, kept as strings.
        /// </summary>
        public List<string> values;
    }

    [JsonObject]
    public class ResponseDisableActuation {
        public string command;
        public string actuation_index;
    }

    [JsonObject]
    public class SystemTestComboBox {
        public string caption;
        public List<string> systemTestOptions;
        /// <summary>
        /// Starts with an empty option list so options can be added without a null check.
        /// </summary>
        public SystemTestComboBox() { this.systemTestOptions = new List<string>(); }
    }

    [JsonObject]
    public class SystemTestComboboxSetupCommand : AE_Response {
        public string caption;
    }

    [JsonObject]
    public class SystemTestComboboxAddString : AE_Response {
        public string new_string;
    }
}
