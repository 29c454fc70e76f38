/*
 * Defines the JSON message shapes of the command protocol and of the AEWS requests.
 * Newtonsoft.Json reads and writes them by field or property name. Most types extend response base
 * classes that carry the shared fields. ResponseSystemList adds computed lists that stay out of
 * the JSON. The AEWS request types preset their command in the constructor, so a new instance only
 * needs its payload text filled in.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace VehicleDiagnostics.BelroVio
{

    /// <summary>
    /// Holds reported vehicle systems, one list per group. Newtonsoft fills each field from the
    /// JSON key of the same name.
    /// </summary>
    [JsonObject]
    public class ResponseSystemList
    {
        public List<string> engine_group;
        public List<string> transmission_group;
        public List<string> brakes_group;
        public List<string> safety_group;
        public List<string> tpms_group;
        public List<string> other_group;

        /// <summary>
        /// Builds a new list on each read, joining the groups in a fixed order: engine,
        /// transmission, brakes, safety, tpms, other. For example, engine ["A"] and other ["B"]
        /// with the rest empty give ["A","B"]. List.AddRange throws ArgumentNullException on a null
        /// collection, so all six groups must be present, at least as empty lists, before this is
        /// read. JsonIgnore keeps it out of serialized output.
        /// </summary>
        [JsonIgnore]
        public List<string> all_groups
        {
            get
            {
                var all_groups = new List<string>();
                all_groups.AddRange(engine_group);
                all_groups.AddRange(transmission_group);
                all_groups.AddRange(brakes_group);
                all_groups.AddRange(safety_group);
                all_groups.AddRange(tpms_group);
                all_groups.AddRange(other_group);
                return all_groups;
            }
        }

        /// <summary>
        /// Returns a fresh one-item list holding the Generic Powertrain label on every read,
        /// independent of the deserialized groups.
        /// </summary>
        [JsonIgnore]
        public List<string> generic_obd2
        {
            get
            {
                return new List<string>() { AE_Definitions.GENERIC_POWERTRAIN };
            }
        }
    }

    /// <summary>
    /// Position fields for multi-step updates. Both are ushort, so values above 65535 cannot be
    /// represented.
    /// </summary>
    [JsonObject]
    public class AE_Update : AE_Response
    {
        public ushort cur_index;
        public ushort max_index;
    }

    [JsonObject]
    public class DtcUpdateResponse : AE_Update
    {
        public string system;
    }

    [JsonObject]
    public class AutoDetectUpdateResponse : AE_Update
    {
        public string status_update;
        public string display_window;
    }


    [JsonObject]
    public class MessageResponse
    {
        /// <summary>
        /// Maps the JSON key "command" onto message_type, so the message kind is read from the
        /// command field rather than from a message_type key.
        /// </summary>
        [JsonProperty("command")]
        public string message_type;
        public string title;
        public string message;
    }


    [JsonObject]
    public class AE_PleaseWaitResponse : AE_Response
    {
        public string display;
        public string msg;
    }


    [JsonObject]
    public class MessageBeep : AE_Response
    {
        public int sound_type;
    }

    [JsonObject]
    public class NotifyUpdate : AE_CommandResponse
    {
        public string display_window;
    }

    [JsonObject]
    public class IssAuthenticateCallback : AE_CommandResponse
    {
        public string data;
    }

    [JsonObject]
    public class RetrieveVehicleBatteryResponse : AE_Response
    {
        public string value;
    }

    [JsonObject]
    public class RetrieveActivatedFeaturesResponse : AE_Response
    {
        public string gm_enhanced;
        public string ford_enhanced;
        public string chrysler_enhanced;
        public string toyota_enhanced;
        public string nissan_enhanced;
        public string honda_enhanced;
        public string mazda_enhanced;
        public string hyundai_enhanced;
        public string jaguar_enhanced;
        public string landrover_enhanced;
        public string volvo_enhanced;
        public string vag_enhanced;
        public string bmw_enhanced;
        public string mercedes_enhanced;
        public string porsche_enhanced;
        public string subaru_enhanced;
        public string mitsubishi_enhanced;
        public string fiat_enhanced;
        public string renault_enhanced;
        public string gm_europe_enhanced;
        public string isuzu_enhanced;

    }

    [JsonObject]
    public class SerialNumberResponse : AE_Response
    {
        public string serial_number;
    }
    
    public class RetrieveLogFileResponse : AE_Response
    {
        public string filename;
        public List<string> filedata;
    }

    [JsonObject]
    public class AEWS_RequestLoginCredentialsCmdResponse : AE_Response
    {
        public string username { get; set; }
        public string password { get; set; }
    }

    [JsonObject]
    public class RequestAewsVinDecode : AE_CommandResponse
    {
        /// <summary>
        /// Presets the command to the VIN-decode value and the payload to empty text. An untouched
        /// instance therefore still serializes with both fields present.
        /// </summary>
        public RequestAewsVinDecode()
        {
            command = AE_Commands.AEWS_REQUEST_VINCODE;
            payload = string.Empty;
        }

        public string payload { get; set; }
    }

    [JsonObject]
    public class RequestAewsFord16byteUnlock : AE_CommandResponse
    {
        /// <summary>
        /// Works like the VIN-decode request but presets the Ford 16-byte unlock command value.
        /// </summary>
        public RequestAewsFord16byteUnlock()
        {
            command = AE_Commands.AEWS_REQUEST_FORD_16BYTE_UNLOCK;
            payload = string.Empty;
        }

        public string payload { get; set; }
    }
    
    /// <summary>
    /// seedValue is a list of strings, so each seed element travels as text. The reply's keyValue
    /// list in AewsFordEcuUnlockRespPayload has the same shape.
    /// </summary>
    public class RequestAewsFordEcuUnlockPayload
    {
        public string vehicleMake { get; set; }
        public string vehicleModel { get; set; }
        public string vehicleYear { get; set; }
        public string vehicleSystem { get; set; }
        public string ecuPartNumber { get; set; }
        public List<string> seedValue { get; set; }
    }

    public class RequestAewsVinDecodePayload
    {
        public string VIN { get; set; }
        public string Region { get; set; }
        public string Make { get; set; }
    }

    /// <summary>
    /// Has no JsonObject attribute, but Newtonsoft still maps its public properties by name.
    /// payload stays null when the JSON has no payload object.
    /// </summary>
    public class AewsFordEcuUnlockResponse
    {
        public string command { get; set; }
        public string status { get; set; }
        public string message { get; set; }
        public string version { get; set; }
        public AewsFordEcuUnlockRespPayload payload { get; set; }
    }

    public class AewsFordEcuUnlockRespPayload
    {
        public List<string> keyValue { get; set; }
    }
}
