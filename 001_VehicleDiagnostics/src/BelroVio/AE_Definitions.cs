/*
 * Holds the fixed string vocabulary of the command protocol: command names in AE_Commands, display
 * and status text in AE_Definitions, and labels for the initialization and interface choices.
 * Nothing here runs. Other code sends or compares these strings, so changing a value changes what
 * is sent or matched. Several names share one value, so a lookup by value cannot tell those names
 * apart.
 */
using VehicleDiagnostics;
using VehicleDiagnostics.Defines;
using JalvoRix.Shared;


namespace VehicleDiagnostics.BelroVio
{
    /// <summary>
    /// Command names used as the command field value, as the AEWS request classes do in their
    /// constructors. ONBOARD_TEST_INFORMATION and ONBOARD_MONITORING_INFORMATON both equal
    /// "retrieve_onboardtest_information", and RETRIEVE_BATTERY_VOLTAGE and BATTERY_VOLTAGE both
    /// equal "retrieve_vehicle_battery_voltage". Because of this, a C# switch cannot use both names
    /// of either pair as separate case labels.
    /// </summary>
    public static class AE_Commands
    {
        public const string DEFAULT_SETTINGS = "default_settings";
        public const string SET_UNITS = "set_units";
        public const string SET_SENSOR_UNITS = "set_sensor_units";
        public const string SET_INTERFACE_TYPE = "set_interface_type";
        public const string SET_INITIALIZATION_TYPE = "set_initialization_type";
        public const string OBD_COMMAND = "obd_command";
        public const string UNKNOWN_COMMAND = "unknown_command";
        public const string SET_VIN = "set_vin";
        public const string SET_VEHICLE_MAKE = "set_vehicle_make";
        public const string SET_VEHICLE_MODEL = "set_vehicle_model";
        public const string SET_VEHICLE_YEAR = "set_vehicle_year";
        public const string SET_ENGINE_TYPE = "set_engine_type";
        public const string SET_PRODUCT_LINE = "set_product_line";
        public const string SET_TRANSMISSION = "set_transmission";
        public const string SET_TRANSFER_CASE = "set_transfer_case";
        public const string RETRIEVE_MIL_INFO = "retrieve_mil_info";
        public const string RETRIEVE_BATTERY_VOLTAGE = "retrieve_vehicle_battery_voltage";
        public const string RETRIEVE_VIN = "retrieve_vin";
        public const string CONNECT_VEHICLE = "connect_to_vehicle";
        public const string DISCONNECT_VEHICLE = "disconnect_from_vehicle";
        public const string RETRIEVE_GLOBAL_SYSTEM_TESTS = "retrieve_global_system_tests";
        /// <summary>
        /// CLEAR_CODES and READ_CODES have "dtcs" in their values, but PENDING_CODES and
        /// ACTIVE_CODES do not. The constant name is therefore no guide to the string, so compare
        /// against the constant itself.
        /// </summary>
        public const string CLEAR_CODES = "clear_dtcs";
        public const string READ_CODES = "retrieve_dtcs";
        public const string PENDING_CODES = "pending_codes";
        public const string ACTIVE_CODES = "active_codes";
        public const string FREEZE_FRAME = "freeze_frame";
        public const string ONBOARD_TEST_INFORMATION = "retrieve_onboardtest_information";
        public const string MONITORS_CURRENT_CYCLE = "onboardtest_information_current";
        /// <summary>
        /// Has the same value as ONBOARD_TEST_INFORMATION, so the two names are interchangeable in
        /// any comparison by value.
        /// </summary>
        public const string ONBOARD_MONITORING_INFORMATON = "retrieve_onboardtest_information";
        public const string RETRIEVE_IN_PERFORMANCE_TRACKING = "retrieve_in_performance_tracking";
        public const string RETRIEVE_FUEL_SYSTEM_STATUS = "retrieve_fuel_system_status";
        public const string RETRIEVE_O2_TEST_RESULTS = "retrieve_o2_test_results";
        public const string RETRIEVE_MODULE_INFORMATION = "retrieve_module_information";
        public const string ACTIVATE_SENSOR = "activate_sensor";
        public const string UPDATE_SENSOR_VALUE = "update_sensor_value";
        public const string UPDATE_SENSOR_INFO = "update_sensor_information";
        public const string DEACTIVATE_SENSOR = "deactivate_sensor";
        public const string STOP_ALL_SENSORS = "stop_all_sensors";
        public const string PAUSE_SENSORS = "pause_sensors";
        public const string UNPAUSE_SENSORS = "unpause_sensors";
        public const string ACTIVATE_ACTUATION = "activate_actuation";
        public const string UPDATE_ACTUATION = "update_actuation";
        public const string DEACTIVATE_ACTUATION = "deactivate_actuation";
        public const string STOP_ALL_ACTUATIONS = "stop_all_actuations";
        public const string DISABLE_ACTUATION = "disable_actuation";
        public const string ACTIVATE_SYSTEM_TEST = "activate_system_test";
        public const string SYSTEM_TEST_USER_INPUT = "system_test_user_input";
        public const string DEACTIVATE_SYSTEM_TEST = "deactivate_system_test";
        public const string UPDATE_SYSTEM_TEST_DISPLAY = "update_system_test_display";
        public const string SETUP_SYSTEM_TEST_GRAPHING = "setup_system_test_graphing";
        public const string SYSTEM_TEST_COMBOBOX_SETUP = "system_test_combobox_setup";
        public const string SYSTEM_TEST_COMBOBOX_ADD_STRING = "system_test_combobox_add_string";
        public const string SYSTEM_TEST_COMBOBOX_DISPLAY = "system_test_combobox_display";
        public const string SYSTEM_TEST_COMBOBOX_SELECTION = "system_test_combobox_selection";
        /// <summary>
        /// Has the same value as RETRIEVE_BATTERY_VOLTAGE, so a message carrying this command
        /// matches both names.
        /// </summary>
        public const string BATTERY_VOLTAGE = "retrieve_vehicle_battery_voltage";
        public const string ACTIVATED_FEATURES = "retrieve_active_features";
        public const string ACTIVATION_CODE = "set_activation_code";
        public const string PING = "ping";
        public const string HEART_BEAT = "heart_beat";
        public const string INTERRUPT_CURRENT_PROCESS = "interrupt_current_process";
        public const string SYSTEM_SETTINGS = "set_system_settings";
        public const string SERIAL_NUMBER = "retrieve_serial_number";
        public const string OFFLINE_COUNT = "retrieve_offline_count";
        public const string EMBEDDED_COMMAND = "embedded_system_command";
        public const string REBOOT = "reboot";
        public const string AP_MODE = "ap_mode";
        public const string CONFIG_WEBSITE = "config_website";
        public const string CHANGE_WIFI_SETTINGS = "change_wifi_settings";
        public const string CHANGE_BLUETOOTH_SETTINGS = "change_bluetooth_settings";
        public const string RETRIEVE_LOGFILE = "retrieve_logfile";
        public const string CLEAR_LOGS = "clear_logs";
        /// <summary>
        /// The three authentication values are bare words, while the ISS_ authentication commands
        /// carry an "iss_" prefix. As a result, "init" and "iss_authenticate_init" are distinct
        /// commands.
        /// </summary>
        public const string AUTHENTICATION_INIT = "init";
        public const string AUTHENTICATION_AUTH = "auth";
        public const string AUTHENTICATION_DEAUTH = "deauth";
        public const string DISPLAY_ALERT_BOX = "display_alert_box";
        public const string DISPLAY_MESSAGE_BOX = "display_message_box";
        public const string DISPLAY_WARNING_BOX = "display_warning_box";
        public const string DISPLAY_QUESTION_BOX = "display_question_box";
        public const string DISPLAY_PLEASE_WAIT = "display_please_wait";
        public const string MESSAGE_BOX_RESPONSE = "message_box_response";
        public const string ISS_LOGIN = "iss_login";
        public const string ISS_LOGOUT = "iss_logout";
        public const string ISS_USER_INFO_PRESENT = "iss_user_info_present";
        public const string ISS_ARE_WE_LOGGED_IN = "iss_are_we_logged_in";
        public const string ISS_AUTHENTICATION_INIT = "iss_authenticate_init";
        public const string ISS_AUTHENTICATION_REQUEST = "iss_authenticate_request";
        public const string AEWS_ARE_WE_LOGGED_IN = "aews_are_we_logged_in";
        public const string AEWS_REQUEST_FORD_16BYTE_UNLOCK = "aews_request_ford_16byte_unlock";
        public const string AEWS_REQUEST_VINCODE = "aews_request_vindecode";
        public const string AEWS_REQUEST_LOGIN_CREDENTIALS = "aews_request_login_credentials";
    }

    /// <summary>
    /// Booleans are carried as the strings "true" and "false" rather than as bool. Comparing them
    /// with string equality is ordinal and case-sensitive, so "True" matches neither.
    /// </summary>
    public static class AE_Definitions
    {
        public const string TRUE = "true";
        public const string FALSE = "false";

        /// <summary>
        /// The metric choice is named STANDARD_UNITS but holds "Metric". The string is what gets
        /// sent or shown, not the constant name.
        /// </summary>
        public const string ENGLISH_UNITS = "English";
        public const string STANDARD_UNITS = "Metric";
        public const string BIT = "Bit";
        public const string HEX = "HEX";
        public const string ASCII = "ASCII";
        public const string STATUS = "Status";
        public const string NO_UNIT = "-";

        /// <summary>
        /// DTC_STATUS_EMPTY, "Status: ", is a prefix of both the stored and the pending value, so a
        /// StartsWith test against it matches all three. For example, "Status:
        /// Pending".StartsWith("Status: ") is true. Test the longer values first when telling them
        /// apart.
        /// </summary>
        public const string DTC_STATUS_STORED = "Status: Stored";
        public const string DTC_STATUS_PENDING = "Status: Pending";
        public const string DTC_STATUS_EMPTY = "Status: ";
        public const string DTC_DESC_UNKNOWN = "Unknown Trouble Code Description";

        public const string SYSTEM_SCAN_CURRENT = "current";
        public const string SYSTEM_SCAN_ALL = "all";

        public const string MIL_STATUS = "MIL Status";

        /// <summary>
        /// Shown in place of a VIN when none is reported. It is 12 characters long, not the 17 of a
        /// standard VIN, so a length check alone separates it from a real VIN.
        /// </summary>
        public const string VIN_NOT_FOUND = "Not Reported";

        /// <summary>
        /// GENERIC_POWERTRAIN is the single entry that ResponseSystemList.generic_obd2 returns.
        /// GENERIC_OBDII is a separate label with a different value.
        /// </summary>
        public const string GENERIC_OBDII = "Generic OBD-II";
        public const string GENERIC_POWERTRAIN = "Generic Powertrain";

    }

    /// <summary>
    /// Display labels for the initialization choices. The values are what gets compared or shown,
    /// and they do not always read like the constant names.
    /// </summary>
    public static class AE_InitializationTypes
    {
        public const string OBD2Compliant = "OBD-II Compliant";
        public const string NonOBD2Only = "Non-OBD-II Only";
        public const string KW2000ForcedECMInit = "KWP2000 Forced ECM Init";
        public const string CANPhysicalAddressing = "CAN Physical Addressing";
    }

    /// <summary>
    /// Display labels for the bus interface choices. CAN_11BIT holds just "CAN", which is also the
    /// start of "CAN (29-Bit)", so a StartsWith or Contains check for "CAN" matches both. Only an
    /// equality test separates them.
    /// </summary>
    public static class AE_InterfaceTypes
    {
        public const string AutoDetect = "Auto Detect";
        public const string KWP2000 = "KWP2000";
        public const string ISO9141_2 = "ISO9141-2";
        public const string CAN_29BIT = "CAN (29-Bit)";
        public const string CAN_11BIT = "CAN";
        public const string J1850_PWM = "J1850 PWM";
        public const string J1850_VPW = "J1850 VPW";
    }
}
