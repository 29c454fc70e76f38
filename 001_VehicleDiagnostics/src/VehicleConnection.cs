/*
 * Declares the vehicle connection contract and the enums and delegates it uses. Most calls on
 * IVehicleConnection are async and return a ResponseStatus. When data comes back, the status is
 * paired with the payload in a tuple. Other updates, such as battery voltage, DTC progress, sensor
 * values and message boxes, arrive through its events.
 */
using VehicleDiagnostics.Util;
using JalvoRix.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;
using VehicleDiagnostics.BelroVio;
using static VehicleDiagnostics.BelroVio.AE_Client;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics
{   
    /// <summary>
    /// Numbering starts at 1, so default(VehicleCommunicationStatus), value 0, is not a member. An
    /// unset field therefore holds an unnamed value rather than Offline.
    /// </summary>
    public enum VehicleCommunicationStatus
    {
        Offline = 1,
        Communicating,
        No_COM,
        Loss_COM,
        Unknown,
    }

    /// <summary>
    /// Members take implicit values 0 to 30 in declaration order; for example, SET_PROTOCOL is 21.
    /// Inserting or reordering members shifts the numbers of all later ones, which matters wherever
    /// they are stored or sent as ints.
    /// </summary>
    public enum ConfigurationParameters
    {
        LINE_FEED,
        LOOPBACK,
        AUTO_RECV_ADDRESS,
        ALLOW_LONG_MESSAGES,
        SHOW_HEADERS,
        CAN_AUTO_FORMAT,
        EXT_ADDR_ON_OFF,
        FLOW_CONTROL_ON_OFF,
        PRINT_SPACES,
        TESTER_ADDRESS,
        TIMEOUT_MS,
        ADAPTIVE_TIMING,
        EXTENDED_ADDRESS,
        CAN_ID_FILTER,
        CAN_ID_MASK,
        CAN_RECV_ADDRESS,
        RECV_ADDRESS,
        CAN_PRIORITY,
        FLOW_CONTROL_MSG,
        FLOW_CONTROL_HEADER,
        FLOW_CONTROL_MODE,
        SET_PROTOCOL,
        SET_INIT_ADDR,
        SET_BAUD_RATE,
        SET_DEFAULTS,
        SET_KEEP_ALIVE_MSG,
        SET_HEADER,
        RESET_VCI,
        WARM_RESET,
        CLEAR_RX_BUFFER,
        CLEAR_TX_BUFFER
    }

    /// <summary>
    /// Callback signatures for the connection events. Each passes the update content directly
    /// instead of a sender and EventArgs pair.
    /// </summary>
    public delegate void ConnectionLostDelegate(string error);
    public delegate void UpdateBatteryVoltage(string batteryVoltage);
    public delegate void DtcUpdateReceivedDelegate(JsonDtcProgressUpdate dtcProgressUpdate);
    public delegate void DisplayPleaseWaitMessage(JsonPleaseWait jsonPleaseWait);
    public delegate void IssCallbackCommandReceived(string command, string data);
    public delegate void SystemTestDisplayUpdate(string command, string message, string xtra_info);

    /// <summary>
    /// Off is 0 and On is 1, so default(On_Off) is Off and (On_Off)(flag ? 1 : 0) maps a bool.
    /// </summary>
    public enum On_Off
    {
        Off,
        On
    }

    /// <summary>
    /// Physical is 1 and Functional is 2, so the default value 0 is neither.
    /// </summary>
    public enum DiagnosticAddressing
    {
        Physical = 1,
        Functional
    }

    public enum ParameterType
    {
        Numeric,
        Status,
        Logistical,
        SEV,
        Discovery,
    }

    public enum O2SensorLayout
    {
        Two_Banks,
        Four_Banks,
    }

    /// <summary>
    /// Unknown is the last member, value 2, not the default. default(EngineType) is Spark.
    /// </summary>
    public enum EngineType
    {
        Spark,
        Compression,
        Unknown,
    }

    public enum SensorUpdateRates
    {
        One_Shot,
        Fast_Rate,
        Medium_Rate,
        Slow_Rate,
    }

    /// <summary>
    /// Contract for talking to a vehicle through a diagnostic device. Each async call reports
    /// success or failure as a ResponseStatus, which is the first tuple item when a payload comes
    /// with it. Events carry updates that are not tied to the return value of a single call.
    /// </summary>
    public interface IVehicleConnection
    {
        event ConnectionLostDelegate OnConnectionLost;
        event UpdateBatteryVoltage OnBatteryVoltageUpdate;
        event DtcUpdateReceivedDelegate OnDtcUpdateReceived;
        event ConnectToSystemProgressUpdateDelegate OnSystemConnectUpdate;
        event MessageUpdate OnDisplayMessageBox;
        event DisplayPleaseWaitMessage OnDisplayPleaseWait;
        event DisableActuation OnDisableActuationReceived;
        /// <summary>
        /// The ISS and AEWS callback events share the same delegate, so both deliver a command
        /// string and a data string.
        /// </summary>
        event IssCallbackCommandReceived OnIssCallbackReceived;
        event IssCallbackCommandReceived OnAewsCallbackReceived;
        /// <summary>
        /// Sensor values arrive as a list per event, so one event can carry updates for several
        /// sensors.
        /// </summary>
        event EventHandler<List<JsonSensorUpdate>> OnJsonSensorUpdate;
        event SystemTestDisplayUpdate OnUpdateSystemTest;
        event SystemTestGraphingSetup OnSystemTestGraphingSetup;
        event SystemTestComboBoxUpdate OnUpdateSystemTestComboBox;
        event EventHandler<List<JsonSensorDefinition>> OnJsonSensorInfoUpdate;
        event EventHandler<string> OnInterruptCurrentProcessResponse;

        string ConnectedSystem { get; }

        DeviceTypeEnum DeviceType { get; }

        string DeviceDescription { get; set; }

        Task<(ResponseStatus, JsonDeviceInitInfo)> InitDiagnosticInterfaceAsync();

        Task<ResponseStatus> AuthorizeDeviceAsync(string authdata);

        Task<ResponseStatus> DeauthorizeDeviceAsync(string deauthData);

        Task<(ResponseStatus, JsonDeviceSettingsInfo)> GetDeviceSettingsAsync();

        Task<ResponseStatus> EndSessionAsync();

        /// <summary>
        /// Gives the VIN alone as a string, while ReadVehicleInfoAsync returns the fuller
        /// JsonVehicleSettings.
        /// </summary>
        Task<(ResponseStatus, string)> GetVinAsync();

        Task<(ResponseStatus, JsonVehicleSettings)> ReadVehicleInfoAsync();

        void SendQuestionResponse(string answer);

        /// <summary>
        /// Each setter returns a JsonVehicleSettings alongside its status, the same shape that
        /// ReadVehicleInfoAsync returns.
        /// </summary>
        Task<(ResponseStatus, JsonVehicleSettings)> SetVinAsync(string vin);

        Task<(ResponseStatus, JsonVehicleSettings)> SetMakeAsync(string make);

        Task<(ResponseStatus, JsonVehicleSettings)> SetModelAsync(string model);

        Task<(ResponseStatus, JsonVehicleSettings)> SetModelYearAsync(string modelYear);

        Task<(ResponseStatus, JsonVehicleSettings)> SetEngineAsync(string engine);

        Task<(ResponseStatus, JsonVehicleSettings)> SetTransmissionAsync(string transmission);

        Task<(ResponseStatus, JsonVehicleSettings)> SetTransferCaseAsync(string transferCase);

        Task<(ResponseStatus, JsonVehicleSettings)> SetProductLineAsync(string productLine);

        Task<ResponseStatus> SetParameterUnitsAsync(string units);

        Task<ResponseStatus> ChangeActiveSensorsUnitsAsync(UpdateSensorUnits updateSensorUnits);

        Task<(ResponseStatus, SystemDiagnosticInfo)> ConnectToVehicleAsync(string system);

        Task<(ResponseStatus, List<GlobalSystemTest>)> RetrieveGlobalSystemTestsAsync();

        Task<ResponseStatus> DisconnectFromVehicleAsync();

        /// <summary>
        /// Returns nothing, so any reply can only come back through an event such as
        /// OnInterruptCurrentProcessResponse.
        /// </summary>
        void InterruptCurrentProcess();

        /// <summary>
        /// Yields a list of JsonSystemTroubleCodes, while ClearTroubleCodesAsync takes its systems
        /// as a single string.
        /// </summary>
        Task<(ResponseStatus, List<JsonSystemTroubleCodes>)> ReadTroubleCodeInformationAsync(ScanningOptions scanningOptions);

        Task<(ResponseStatus, JsonMilInformation)> RetrieveMilInformationAsync();

        Task<ResponseStatus> ClearTroubleCodesAsync(string systems);

        Task<(ResponseStatus, JsonMonitorSet)> RetrieveOnboardTestInformationAsync();

        Task<(ResponseStatus, List<JsonNVInformation>)> RetrieveInPerformanceTrackingAsync();

        Task<(ResponseStatus, JsonModuleInformation)> RetrieveModuleInformationAsync();

        Task<(ResponseStatus, List<JsonNVInformation>)> RetrieveFuelSystemStatusAsync();

        Task<(ResponseStatus, List<JsonO2TestResults>)> RetrieveO2TestResultsAsync();

        Task<(ResponseStatus, JsonEmissionMonitors)> RetrieveEmissionMonitorInformationAsync();

        Task<(ResponseStatus, JsonEmissionMonitors)> RetrieveEmissionMonitorInformationThisCycleAsync();

        /// <summary>
        /// A synchronous check, so a caller can test support before awaiting
        /// RetrieveEmissionMonitorInformationThisCycleAsync.
        /// </summary>
        bool IsEmissionMonitorInformationThisCycleSupported();

        /// <summary>
        /// Actuations are addressed by a ushort index. ActivateSystemTestAsync takes its index as a
        /// string, and DeactivateSystemTestAsync takes none.
        /// </summary>
        Task<ResponseStatus> ActivateActuationAsync(ushort index, string value);

        Task<ResponseStatus> UpdateActuationAsync(ushort index, string value);

        Task<ResponseStatus> DeactivateActuationAsync(ushort index);

        Task<ResponseStatus> StopAllActuationsAsync();

        Task<(ResponseStatus, string)> GetBatteryVoltageAsync();

        Task<ResponseStatus> SystemTestUserInputUpdateAsync(SystemTestUserInputCommand systemTestUserInputCommand);

        Task<ResponseStatus> SystemTestComboBoxSelectionUpdateAsync(string selectedComboboxIndex);

        Task<ResponseStatus> ActivateSystemTestAsync(string indexString);

        Task<ResponseStatus> DeactivateSystemTestAsync();

        /// <summary>
        /// Start and Stop return nothing, so no voltage comes back from them. Readings on this
        /// interface come from GetBatteryVoltageAsync or from the OnBatteryVoltageUpdate event,
        /// both as strings.
        /// </summary>
        void StartBatteryVoltageMonitoring();

        void StopBatteryVoltageMonitoring();

        /// <summary>
        /// Sensors are addressed by UInt16 parameter ids, and one call can activate or deactivate
        /// several. The stop, pause and resume calls take no ids.
        /// </summary>
        Task<ResponseStatus> ActivateSensorsAsync(List<UInt16> paramIds);

        Task<ResponseStatus> DeactivateSensorsAsync(List<UInt16> paramIds);

        Task<ResponseStatus> StopAllSensorsAsync();

        Task<ResponseStatus> PauseSensorsAsync();

        Task<ResponseStatus> ResumeSensorsAsync();

        /// <summary>
        /// Both response calls return nothing and carry a command name and a bool result. The
        /// authentication form adds a data string, matching the command and data pair of the
        /// callback events.
        /// </summary>
        void IssResponse(string command, bool result);

        void IssAuthenticationResponse(string command, bool result, string data);
    }

}
