/*
 * Defines the Newtonsoft.Json command objects. Each one passes a fixed command name and a number
 * written as a multiple of 1000 to the AE_Command base constructor, and its public fields become
 * the JSON payload. Numeric inputs such as indexes and sensor ids are turned into strings before
 * sending, except in DisableActuationCommand. RetrieveDtcsCommand turns its scanning options into
 * lower-case text. The callback types derive from CallbackResponseCmd and carry a typed payload,
 * while SystemSettings and the Aews payload classes describe nested data.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace VehicleDiagnostics.BelroVio {
    /// <summary>
    /// Passes "set_vehicle_year" and 60 * 1000 = 60000 to the base and sends the year string
    /// unchanged; the next three Set* commands follow the same pattern.
    /// </summary>
    [JsonObject]
    public class SetVehicleYear : AE_Command {
        public string year;

        public SetVehicleYear(string _year) : base("set_vehicle_year", 60 * 1000) {
            this.year = _year;
        }
    }

    [JsonObject]
    public class SetVehicleEngineType : AE_Command {
        public string engine;

        public SetVehicleEngineType(string _engine) : base("set_engine_type", 60 * 1000) {
            this.engine = _engine;
        }
    }

    [JsonObject]
    public class SetVehicleProductLine : AE_Command {
        public string product_line;

        public SetVehicleProductLine(string _productLine) : base("set_product_line", 60 * 1000) {
            this.product_line = _productLine;
        }
    }

    [JsonObject]
    public class SetVehicleTransmission : AE_Command {
        public string transmission;

        public SetVehicleTransmission(string _transmission) : base("set_transmission", 60 * 1000) {
            this.transmission = _transmission;
        }
    }

    [JsonObject]
    public class SetVehicleTransferCase : AE_Command {
        public string transfer_case;

        /// <summary>
        /// Unlike the other Set* commands, passes 20 * 1000 rather than 60 * 1000.
        /// </summary>
        public SetVehicleTransferCase(string _transferCase) : base("set_transfer_case", 20 * 1000) {
            this.transfer_case = _transferCase;
        }
    }

    /// <summary>
    /// Has no fields, so only the data held by the base class is sent.
    /// </summary>
    [JsonObject]
    public class RetrieveVinCommand : AE_Command {
        public RetrieveVinCommand() : base("retrieve_vin", 60 * 1000) { }
    }

    [JsonObject]
    public class ConnectVehicleCommand : AE_Command {
        public string system;

        public ConnectVehicleCommand(string _system) : base("connect_to_vehicle", 25 * 1000) {
            this.system = _system;
        }
    }

    [JsonObject]
    public class DisconnectSystemCommand : AE_Command {
        public DisconnectSystemCommand() : base("disconnect_from_vehicle", 20 * 1000) { }
    }

    [JsonObject]
    public class RetrieveDtcsCommand : AE_Command {
        public string systems;

        public string enhanced_freeze_frame;

        public string dtc_status_cleared;

        public string dtc_status_history;

        /// <summary>
        /// Sent under the key dtc_status_notran, not under the field name.
        /// </summary>
        [JsonProperty("dtc_status_notran")]
        public string dtc_status_not_ran;

        /// <summary>
        /// Chains to the string constructor first, which sets every flag to "false", and then
        /// overwrites them. systems becomes "all" for a vehicle-wide scan and "current" otherwise.
        /// Each option's ToString() is lower-cased, so a bool true is sent as "true" instead of
        /// "True".
        /// </summary>
        public RetrieveDtcsCommand(ScanningOptions scanningOptions) : this(scanningOptions.isVehicleWideScan ? "all" : "current") {
            this.enhanced_freeze_frame = scanningOptions.readEnhancedFreezeFrame.ToString().ToLower();
            this.dtc_status_cleared = scanningOptions.scanClearedCodes.ToString().ToLower();
            this.dtc_status_history = scanningOptions.scanHistoryDtcs.ToString().ToLower();
            this.dtc_status_not_ran = scanningOptions.scanNotRanSinceCodesClearedDtcs.ToString().ToLower();

        }

        /// <summary>
        /// Used alone, this sends the given systems string with all four status flags set to
        /// "false", and passes 120 * 1000.
        /// </summary>
        public RetrieveDtcsCommand(string _systems) : base("retrieve_dtcs", 120 * 1000) {
            this.systems = _systems;
            this.enhanced_freeze_frame = "false";
            this.dtc_status_cleared = "false";
            this.dtc_status_history = "false";
            this.dtc_status_not_ran = "false";
        }
    }

    [JsonObject]
    public class ClearDtcsCommand : AE_Command {
        public string systems;

        /// <summary>
        /// The single string parameter is sent under the plural key systems.
        /// </summary>
        public ClearDtcsCommand(string _system) : base("clear_dtcs", 60 * 1000) {
            this.systems = _system;
        }
    }

    /// <summary>
    /// Like the other parameterless retrieval commands below, this sends only its name; the number
    /// passed to the base differs per command.
    /// </summary>
    [JsonObject]
    public class RetrieveTestInfoCommand : AE_Command {
        public RetrieveTestInfoCommand() : base("retrieve_onboardtest_information", 60 * 1000) { }
    }

    [JsonObject]
    public class RetrieveO2TestResultsCommand : AE_Command {
        public RetrieveO2TestResultsCommand() : base("retrieve_o2_test_results", 50 * 1000) { }
    }

    [JsonObject]
    public class RetrieveFuelSystemStatusCommand : AE_Command {
        public RetrieveFuelSystemStatusCommand() : base("retrieve_fuel_system_status", 50 * 1000) { }
    }

    [JsonObject]
    public class RetrieveModuleInformationCommand : AE_Command {
        public RetrieveModuleInformationCommand() : base("retrieve_module_information", 50 * 1000) { }
    }

    [JsonObject]
    public class RetrieveInPerformanceTrackingCountsCommand : AE_Command {
        public RetrieveInPerformanceTrackingCountsCommand() : base("retrieve_in_performance_tracking", 50 * 1000) { }
    }

    [JsonObject]
    public class RetrieveMilInfoCommand : AE_Command {
        public RetrieveMilInfoCommand() : base("retrieve_mil_info", 30 * 1000) { }
    }

    /// <summary>
    /// Sends the same command name as RetrieveVehicleBatteryVoltage below, but passes 7 * 1000
    /// instead of 5 * 1000.
    /// </summary>
    [JsonObject]
    public class RetrieveBatteryVoltageCommand : AE_Command {
        public RetrieveBatteryVoltageCommand() : base("retrieve_vehicle_battery_voltage", 7 * 1000) { }
    }

    [JsonObject]
    public class ActivateSensorCommand : AE_Command {
        /// <summary>
        /// The raw ushort list is excluded from JSON; sensors_string carries the ids instead.
        /// </summary>
        [JsonIgnore()]
        public List<ushort> sensors;

        [JsonProperty("sensors")]
        public List<string> sensors_string;

        /// <summary>
        /// Converts each id to decimal text once, so [3, 12] is sent as ["3", "12"]. The sensors
        /// field keeps the caller's list by reference, but later changes to that list do not reach
        /// sensors_string. An empty list sends an empty array, and a null list throws in the
        /// foreach.
        /// </summary>
        public ActivateSensorCommand(List<ushort> _list) : base("activate_sensor", 5 * 1000) {
            this.sensors = _list;
            this.sensors_string = new List<string>();
            foreach (var s in _list) {
                sensors_string.Add(s.ToString());
            }
        }
    }

    [JsonObject]
    public class DeactivateSensorCommand : AE_Command {
        [JsonIgnore()]
        public List<ushort> sensors;

        [JsonProperty("sensors")]
        public List<string> sensors_string;

        /// <summary>
        /// Same conversion as ActivateSensorCommand, with 20 * 1000 passed to the base.
        /// </summary>
        public DeactivateSensorCommand(List<ushort> _list) : base("deactivate_sensor", 20 * 1000) {
            this.sensors = _list;
            this.sensors_string = new List<string>();
            foreach (var s in _list) {
                sensors_string.Add(s.ToString());
            }
        }
    }

    [JsonObject]
    public class StopAllSensorsCommand : AE_Command {
        public StopAllSensorsCommand() : base("stop_all_sensors", 5 * 1000) { }
    }

    [JsonObject]
    public class PauseSensorsCommand : AE_Command {
        public PauseSensorsCommand() : base("pause_sensors", 5 * 1000) { }
    }

    /// <summary>
    /// The class is named for resuming, but the command name it sends is "unpause_sensors".
    /// </summary>
    [JsonObject]
    public class ResumeSensorsCommand : AE_Command {
        public ResumeSensorsCommand() : base("unpause_sensors", 5 * 1000) { }
    }

    [JsonObject]
    public class ActivateActuationCommand : AE_Command {
        public string actuation_index;

        public string value;

        /// <summary>
        /// The index is sent as decimal text, so 5 becomes "5"; the value is forwarded as given.
        /// </summary>
        public ActivateActuationCommand(UInt16 _index, string _value) : base("activate_actuation", 30 * 1000) {
            this.actuation_index = _index.ToString();
            this.value = _value;
        }
    }

    [JsonObject]
    public class UpdateActuationCommand : AE_Command {
        public string actuation_index;

        public string value;

        /// <summary>
        /// Same index-to-text conversion as ActivateActuationCommand, under the name
        /// "update_actuation".
        /// </summary>
        public UpdateActuationCommand(UInt16 _index, string _value) : base("update_actuation", 30 * 1000) {
            this.actuation_index = _index.ToString();
            this.value = _value;
        }
    }

    [JsonObject]
    public class DeactivateActuationCommand : AE_Command {
        public string actuation_index;
        /// <summary>
        /// Sends only the index, as decimal text.
        /// </summary>
        public DeactivateActuationCommand(UInt16 _index) : base("deactivate_actuation", 30 * 1000) {
            this.actuation_index = _index.ToString();
        }
    }

    [JsonObject]
    public class DisableActuationCommand : AE_Command {
        /// <summary>
        /// Unlike the other actuation commands, the index stays a UInt16 and is serialized as a
        /// JSON number under the key "actuation-Index".
        /// </summary>
        [JsonProperty("actuation-Index")]
        public UInt16 actuation_index;

        public DisableActuationCommand(UInt16 _index) : base("disable_actuation", 5 * 1000) {
            this.actuation_index = _index;
        }
    }

    [JsonObject]
    public class StopAllActuationsCommand : AE_Command {
        public StopAllActuationsCommand() : base("stop_all_actuations", 10 * 1000) { }
    }

    [JsonObject]
    public class ActivateSystemTestCommand : AE_Command {
        public string system_test_index;

        /// <summary>
        /// The index is sent as decimal text, so 2 becomes "2".
        /// </summary>
        public ActivateSystemTestCommand(UInt16 _index) : base("activate_system_test", 60 * 1000) {
            this.system_test_index = _index.ToString();
        }
    }

    [JsonObject]
    public class SystemTestSelectionCommand : AE_Command {
        public string index;

        /// <summary>
        /// The index is taken and sent as the caller's string, with no conversion.
        /// </summary>
        public SystemTestSelectionCommand(string _index) : base("system_test_combobox_selection", 5 * 1000) {
            this.index = _index;
        }
    }

    [JsonObject]
    public class SystemTestUserInputCommand : AE_Command {
        public string text;

        public string button;

        /// <summary>
        /// Sends the entered text together with the button label as two strings.
        /// </summary>
        public SystemTestUserInputCommand(string _text, string _button) : base("system_test_user_input", 5 * 1000) {
            this.text = _text;
            this.button = _button;
        }
    }

    [JsonObject()]
    public class DeactivateSystemTestCommand : AE_Command {
        public DeactivateSystemTestCommand() : base("deactivate_system_test", 5 * 1000) { }
    }

    [JsonObject]
    public class SystemTestComboboxSelection : AE_Command {
        private int index;

        [JsonIgnore()]
        public int Index {
            set { this.index = value; }
            get { return this.index; }
        }
        /// <summary>
        /// Shares the command name "system_test_combobox_selection" with
        /// SystemTestSelectionCommand.
        /// </summary>
        public SystemTestComboboxSelection() : base("system_test_combobox_selection", 5 * 1000) { }
    }

    [JsonObject]
    public class InitCommand : AE_Command {
        public InitCommand() : base("init", 10 * 1000) { }
    }

    [JsonObject]
    public class AuthCommand : AE_Command {
        public string data;

        /// <summary>
        /// The data string is forwarded unchanged under the key data; DeauthCommand does the same
        /// with 5 * 1000.
        /// </summary>
        public AuthCommand(string _data) : base("auth", 10 * 1000) {
            this.data = _data;
        }
    }

    [JsonObject]
    public class DeauthCommand : AE_Command {
        public string data;

        public DeauthCommand(string _data) : base("deauth", 5 * 1000) {
            this.data = _data;
        }
    }

    [JsonObject]
    public class RetrieveVehicleBatteryVoltage : AE_Command {
        public RetrieveVehicleBatteryVoltage() : base("retrieve_vehicle_battery_voltage", 5 * 1000) { }
    }

    [JsonObject]
    public class RetrieveActivatedFeatures : AE_Command {
        public RetrieveActivatedFeatures() : base("retrieve_active_features", 5 * 1000) { }
    }

    [JsonObject]
    public class SetActivationCode : AE_Command {
        public string activation_code;

        public SetActivationCode(string code) : base("set_activation_code", 5 * 1000) {
            this.activation_code = code;
        }
    }

    [JsonObject]
    public class AE_PingCommand : AE_Command {
        public AE_PingCommand() : base("ping", 5 * 1000) { }
    }

    [JsonObject]
    public class InterrupCurrentProcess : AE_Command {
        public InterrupCurrentProcess() : base("interrupt_current_process", 5 * 1000) { }
    }

    /// <summary>
    /// The parameterless form starts with an empty list and passes 8 * 1000. The list form stores
    /// the caller's list by reference and passes 12 * 1000, so later additions to that list appear
    /// when the command is serialized.
    /// </summary>
    [JsonObject]
    public class AE_SetSystemSettingsCmd : AE_Command {
        public List<SystemSettings> settings;

        public AE_SetSystemSettingsCmd() : base("set_system_settings", 8 * 1000) {
            this.settings = new List<SystemSettings>();
        }

        public AE_SetSystemSettingsCmd(List<SystemSettings> _settings) : base("set_system_settings", 12 * 1000) {
            this.settings = _settings;
        }
    }

    /// <summary>
    /// One field/value/status triple per setting, all strings; the empty constructor lets
    /// Newtonsoft create instances.
    /// </summary>
    [JsonObject]
    public class SystemSettings {
        public string field;
        public string value;
        public string status;

        public SystemSettings() { }

    }

    [JsonObject()]
    public class RetrieveSerialNumber : AE_Command {
        public RetrieveSerialNumber() : base("retrieve_serial_number", 8 * 1000) { }
    }

    [JsonObject()]
    public class RetrieveOfflineCount : AE_Command {
        public RetrieveOfflineCount() : base("retrieve_offline_count", 7 * 1000) { }
    }

    [JsonObject]
    public class RetrieveGlobalSystemTestCmd : AE_Command {
        /// <summary>
        /// Passes 150 * 1000, the largest value in this file, which it shares with
        /// AewsRequestLoginCredentialsCmd.
        /// </summary>
        public RetrieveGlobalSystemTestCmd() : base("retrieve_global_system_tests", 150 * 1000) { }
    }

    [JsonObject]
    public class AewsRequestLoginCredentialsCmd : AE_Command {
        public AewsRequestLoginCredentialsCmd() : base("aews_request_login_credentials", 150 * 1000) { }
    }

    /// <summary>
    /// Passes a command name and the result flag to CallbackResponseCmd and adds a payload property
    /// that the caller fills.
    /// </summary>
    [JsonObject()]
    public class AewsRequestVinDecodeCallback : CallbackResponseCmd {
        public AewsRequestVinDecodeCallback(bool _result) : base("aews_request_vindecode", _result) { }

        public AewsVinDecodePayloadResponse payload { get; set; }
    }

    [JsonObject()]
    public class AewsRequestFord16ByteUnlockCallback : CallbackResponseCmd {
        public AewsRequestFord16ByteUnlockCallback(bool _result) : base("aews_request_vindecode", _result) { }

        public AewsFordEcuUnlockPayloadCallback payload { get; set; }
    }

    public class AewsFordEcuUnlockPayloadCallback {
        public AewsFordEcuUnlockPayloadCallback() { }

        /// <summary>
        /// Newtonsoft writes a List&lt;byte&gt; as a JSON array of numbers, not as the base64
        /// string it uses for byte[].
        /// </summary>
        public List<byte> keyValue { get; set; }
    }

    public class AewsVinDecodePayloadResponse {
        /// <summary>
        /// Every field starts as string.Empty, so a payload that is never filled serializes empty
        /// strings instead of nulls.
        /// </summary>
        public AewsVinDecodePayloadResponse() {
            this.make = string.Empty;
            this.model = string.Empty;
            this.year = string.Empty;
            this.engine_type = string.Empty;
            this.transmission = string.Empty;
            this.product_line = string.Empty;
            this.transfer_case = string.Empty;
        }

        public string make { get; set; }

        public string model { get; set; }

        public string year { get; set; }

        public string engine_type { get; set; }

        public string transmission { get; set; }

        public string product_line { get; set; }

        public string transfer_case { get; set; }
    }
}
