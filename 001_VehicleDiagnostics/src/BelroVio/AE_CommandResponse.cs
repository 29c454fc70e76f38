/*
 * Defines the Newtonsoft.Json models that response messages are deserialized into. Most of them
 * derive from AE_CommandResponse, which carries the command name, and AE_Response adds a string
 * result. VehicleSettingsResponse holds the vehicle selection fields, choice lists and string
 * flags. RetrieveVinResponse and DefaultSettingsResponse extend it in turn, and
 * RetrieveVinResponse has a constructor that copies settings into a new instance. Several types
 * remap the JSON result key to a list, dictionary or object, and the progress messages expose
 * parsed or formatted views of their string counters. Numbers and flags are kept as strings, so
 * helpers compare or parse them.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace VehicleDiagnostics.BelroVio {
    /// <summary>
    /// Root of the response hierarchy. SensorUpdateResponse and UpdateSensorInformationResponse
    /// derive from it directly, so they have a command but no result.
    /// </summary>
    [JsonObject]
    public class AE_CommandResponse {
        public string command { get; set; }
    }

    [JsonObject]
    public class AE_Response : AE_CommandResponse {
        public string result { get; set; }
    }

    [JsonObject]
    public class AE_EmbeddedSystemCmdResponse : AE_Response {
        public string system_command { get; set; }
    }

    [JsonObject]
    public class AE_UnknownCommand : AE_Response {
        public string message { get; set; }
    }

    [JsonObject]
    public class VehicleSettingsResponse : AE_Response {
        /// <summary>
        /// Every string field starts as string.Empty, so a key missing from the JSON leaves an
        /// empty string rather than null.
        /// </summary>
        public string year = string.Empty;
        public string make = string.Empty;
        public string model = string.Empty;
        public string engine = string.Empty;
        public string product_line = string.Empty;
        public string transmission = string.Empty;
        public string transfer_case = string.Empty;
        public string system = string.Empty;
        public string vin = string.Empty;

        /// <summary>
        /// These four flags arrive as text; the Use* properties below turn them into bools.
        /// </summary>
        public string engine_type_used = string.Empty;
        public string transmission_used = string.Empty;
        public string product_line_used = string.Empty;
        public string transfer_case_used = string.Empty;

        public string transfer_case_title = string.Empty;
        public string engine_type_title = string.Empty;
        public string transmission_title = string.Empty;
        public string product_line_title = string.Empty;

        /// <summary>
        /// Newtonsoft by default adds JSON items into these existing lists, and an omitted key
        /// leaves them empty rather than null.
        /// </summary>
        public List<string> engine_type_list = new List<string>();
        public List<string> transmission_list = new List<string>();
        public List<string> product_line_list = new List<string>();
        public List<string> transfer_case_list = new List<string>();
        public List<string> model_list = new List<string>();
        public ResponseSystemList system_list = new ResponseSystemList();

        /// <summary>
        /// Compares ordinally and case-sensitively with "true". So "true" gives true, while "True",
        /// "1" or the empty default give false; the other three Use* properties work the same way.
        /// </summary>
        public bool UseEngine { get { return String.Equals(this.engine_type_used, "true"); } }
        public bool UseTransmission { get { return String.Equals(this.transmission_used, "true"); } }
        public bool UseProductLine { get { return String.Equals(this.product_line_used, "true"); } }
        public bool UseTransferCase { get { return String.Equals(this.transfer_case_used, "true"); } }
    }

    [JsonObject]
    public class RetrieveVinResponse : VehicleSettingsResponse {
        /// <summary>
        /// When an instance is built through the copy constructor, these fields keep string.Empty,
        /// because only the inherited settings are copied.
        /// </summary>
        public string protocol_version = string.Empty;
        public string diagnostic_interface_version = string.Empty;
        public string serial_number = string.Empty;
        public string scantool_version = string.Empty;
        public string units = string.Empty;
        public string interface_type = string.Empty;
        public string initialization_type = string.Empty;
        public RetrieveVinResponse() { }

        /// <summary>
        /// Copies every VehicleSettingsResponse field into a new RetrieveVinResponse. The five
        /// lists and system_list are assigned by reference, so adding to a list in one object
        /// changes the other too. The command and result properties are not copied and stay null.
        /// </summary>
        public RetrieveVinResponse(VehicleSettingsResponse vehicleSettingsResp) {
            this.year = vehicleSettingsResp.year;
            this.make = vehicleSettingsResp.make;
            this.model = vehicleSettingsResp.model;
            this.engine = vehicleSettingsResp.engine;
            this.product_line = vehicleSettingsResp.product_line;
            this.transmission = vehicleSettingsResp.transmission;
            this.transfer_case = vehicleSettingsResp.transfer_case;
            this.system = vehicleSettingsResp.system;
            this.vin = vehicleSettingsResp.vin;

            this.engine_type_used = vehicleSettingsResp.engine_type_used;
            this.transmission_used = vehicleSettingsResp.transmission_used;
            this.product_line_used = vehicleSettingsResp.product_line_used;
            this.transfer_case_used = vehicleSettingsResp.transfer_case_used;

            this.transfer_case_title = vehicleSettingsResp.transfer_case_title;
            this.engine_type_title = vehicleSettingsResp.engine_type_title;
            this.transmission_title = vehicleSettingsResp.transmission_title;
            this.product_line_title = vehicleSettingsResp.product_line_title;

            this.engine_type_list = vehicleSettingsResp.engine_type_list;
            this.transmission_list = vehicleSettingsResp.transmission_list;
            this.product_line_list = vehicleSettingsResp.product_line_list;
            this.transfer_case_list = vehicleSettingsResp.transfer_case_list;
            this.model_list = vehicleSettingsResp.model_list;
            this.system_list = vehicleSettingsResp.system_list;
        }

    }

    [JsonObject]
    public class DefaultSettingsResponse : RetrieveVinResponse {
        /// <summary>
        /// Unlike the inherited lists, these have no initializer and stay null when the JSON omits
        /// them.
        /// </summary>
        public List<string> units_list;
        public List<string> interface_type_list;
        public List<string> initialization_type_list;
        public List<string> year_list;
        public List<string> make_list;

    }
    [JsonObject]
    public class ConnectVehicleResponse : AE_Response {
        public string message;
        public int max_active_sensor_limit;

        public List<ResponseSensor> sensors;
        public List<ResponseActuation> actuations;
        public List<ResponseSystemTest> system_tests;
        public List<GlobalSystemTest> global_system_tests;

        /// <summary>
        /// Support flags are carried as strings, not bools.
        /// </summary>
        public string supported_enhanced_freezeframes;
        public string supported_requesting_cleared_codes;
        public string supported_requesting_history_codes;
        public string supported_requesting_nrscc;

        /// <summary>
        /// Seeds every field so that keys absent from the JSON leave an empty message, a sensor
        /// limit of 0, "false" support flags and empty lists instead of nulls.
        /// </summary>
        public ConnectVehicleResponse() {
            this.message = string.Empty;
            this.max_active_sensor_limit = 0;

            this.supported_enhanced_freezeframes = "false";
            this.supported_requesting_cleared_codes = "false";
            this.supported_requesting_history_codes = "false";
            this.supported_requesting_nrscc = "false";

            this.sensors = new List<ResponseSensor>();
            this.actuations = new List<ResponseActuation>();
            this.system_tests = new List<ResponseSystemTest>();
            this.global_system_tests = new List<GlobalSystemTest>();
        }
    }

    [JsonObject]
    public class GlobalSystemTestResponse : AE_Response {
        public List<GlobalSystemTest> global_system_tests;
        /// <summary>
        /// Starts with an empty list, so a missing key still yields a usable collection;
        /// RetrieveDtcResponse does the same for systems.
        /// </summary>
        public GlobalSystemTestResponse() {
            this.global_system_tests = new List<GlobalSystemTest>();
        }

    }

    [JsonObject]
    public class RetrieveDtcResponse : AE_Response {
        public List<DtcSystemResponse> systems;

        public RetrieveDtcResponse() {
            this.systems = new List<DtcSystemResponse>();
        }
    }

    /// <summary>
    /// There are no initializers here, so both lists stay null when their keys are absent.
    /// </summary>
    [JsonObject]
    public class OnboardTestInformationResponse : AE_Response {
        public List<ResponseIM_Monitor> im_monitors;
        public List<OnboardTestResult> monitor_results;

    }

    /// <summary>
    /// The attribute binds the JSON result key to a list of JsonNVUInformation, hiding the string
    /// result inherited from AE_Response.
    /// </summary>
    [JsonObject]
    public class RetrieveMilInfoResponse : AE_Response {
        /// <summary>
        /// Mil info is different, so use this
        /// </summary>
        [JsonProperty("result")]
        public List<JsonNVUInformation> milResults;
    }

    [JsonObject]
    public class AE_NameValueResultResponse : AE_Response {
        /// <summary>
        /// Same remapping: result is read as a list of name/value items rather than a string.
        /// </summary>
        [JsonProperty("result")]
        public List<JsonNVInformation> values;
    }

    [JsonObject]
    public class AE_StringDictionaryResultResponse : AE_Response {
        /// <summary>
        /// Data is modeled as a Dictionary, normally string/string
        /// </summary>
        [JsonProperty("result")]
        public Dictionary<string, string> values;
    }

    /// <summary>
    /// Each field binds to the JSON key of the same name; a key absent from the message leaves its
    /// field null.
    /// </summary>
    [JsonObject]
    public class O2TestResultsResponse : AE_Response {

        public List<JsonNVInformation> B1S1;
        public List<JsonNVInformation> B1S2;
        public List<JsonNVInformation> B1S3;
        public List<JsonNVInformation> B1S4;
        public List<JsonNVInformation> B2S1;
        public List<JsonNVInformation> B2S2;
        public List<JsonNVInformation> B2S3;
        public List<JsonNVInformation> B2S4;

    }

    [JsonObject]
    public class ModuleInformationResponse : AE_Response {
        /// <summary>
        /// The result key is bound to a nested ModuleInformation object instead of a string.
        /// </summary>
        [JsonProperty("result")]
        public ModuleInformation moduleInformation;
    }

    /// <summary>
    /// Plain members bind by their own names. The attributed ones map JSON names containing spaces,
    /// a hyphen or other characters that C# identifiers cannot hold.
    /// </summary>
    [JsonObject]
    public class ModuleInformation {
        public string Make { get; set; }
        public string Model { get; set; }
        public string Year { get; set; }
        public string VIN { get; set; }
        [JsonProperty("OBD-II Type")]
        public string OBDII_Type { get; set; }
        [JsonProperty("Interface Type")]
        public string Interface_Type { get; set; }

        /// <summary>
        /// Shape is a list of dictionaries, each mapping a string to a list of strings.
        /// </summary>
        [JsonProperty("ECM #7E8: Engine")]
        public List<Dictionary<string, List<string>>> Engine7E8Info { get; set; }
        public List<JsonNVInformation> ModuleInfoList { get; set; }
        public string ModuleName { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so only command and result are read.
    /// </summary>
    [JsonObject]
    public class RetrieveTrackingCountsResponse : AE_Response {

    }

    [JsonObject]
    public class RetrieveBatteryVoltageResponse : AE_Response {
        /// <summary>
        /// The voltage stays a string; nothing here parses it.
        /// </summary>
        public string value;
    }

    [JsonObject]
    public class SensorUpdateResponse : AE_CommandResponse {
        public List<AE_ResponseSensorResult> sensors;
    }

    [JsonObject]
    public class UpdateSensorInformationResponse : AE_CommandResponse {
        public List<ResponseSensor> sensors;
    }

    /// <summary>
    /// Stands outside the AE_CommandResponse hierarchy and declares its own command field.
    /// </summary>
    [JsonObject]
    public class AutodetectProgressUpdate {
        public string command;
        public string status_update;
        public string cur_index;
        public string max_index;

        /// <summary>
        /// Returns progress text only when status_update is exactly "1". For example, cur_index "3"
        /// and max_index "10" give "3 of 10", and any other status gives an empty string.
        /// </summary>
        public override string ToString() {
            if (this.status_update.Equals("1")) {
                return cur_index + " of " + max_index;
            } else {
                return "";
            }
        }
    }

    [JsonObject]
    public class DtcProgressUpdateResponse : AE_Response {

        public string system;
        public string cur_index;
        public string max_index;

        /// <summary>
        /// Parses cur_index with int.TryParse and falls back to 0, so "7" gives 7 while null, "" or
        /// "abc" give 0. JsonIgnore keeps this derived value out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public int Current {
            get {
                int temp = 0;
                if (int.TryParse(cur_index, out temp)) {
                    return temp;
                }
                return 0;
            }
        }

        /// <summary>
        /// Same parse-or-zero rule as Current, applied to max_index.
        /// </summary>
        [JsonIgnore]
        public int MaxIndex {
            get {
                int temp = 0;
                if (int.TryParse(max_index, out temp)) {
                    return temp;
                }
                return 0;
            }
        }

        /// <summary>
        /// Read-only access to the raw system string.
        /// </summary>
        public string System {
            get {
                return this.system;
            }
        }

    }

    [JsonObject]
    public class DeviceInformationResponse : AE_Response {
        public string key;
        public string serial_number;
        public string protocol_version;

        public DeviceInformationResponse() : base() { }
    }

    /// <summary>
    /// The offline count arrives as a string and is not parsed here.
    /// </summary>
    [JsonObject]
    public class OfflineCountResp : AE_Response {
        public string count;
    }
}
