using JalvoRix.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;
using VehicleDiagnostics.DemoDevice.LiveData;
using static VehicleDiagnostics.BelroVio.AE_Client;

namespace VehicleDiagnostics.DemoDevice
{
    /// <summary>
    /// IVehicleConnection over a demo vehicle: answers come from its DemoVehicleData, live data
    /// from the connected system's recorded frames. Calls the demo holds no data for succeed with
    /// empty results.
    /// </summary>
    public class DemoVehicleConnection : IVehicleConnection
    {
        private const string DemoBatteryVoltage = "12.60";
        private readonly DemoVehicleData _vehicle;
        private readonly ILogger _logger;
        private readonly LiveDataDemoPlayback _playback = new LiveDataDemoPlayback();
        private readonly List<ushort> _activeSensors = new List<ushort>();
        private Timer _batteryTimer;

        public event ConnectionLostDelegate OnConnectionLost;
        public event UpdateBatteryVoltage OnBatteryVoltageUpdate;
        public event DtcUpdateReceivedDelegate OnDtcUpdateReceived;
        public event ConnectToSystemProgressUpdateDelegate OnSystemConnectUpdate;
        public event MessageUpdate OnDisplayMessageBox;
        public event DisplayPleaseWaitMessage OnDisplayPleaseWait;
        public event DisableActuation OnDisableActuationReceived;
        public event IssCallbackCommandReceived OnIssCallbackReceived;
        public event IssCallbackCommandReceived OnAewsCallbackReceived;
        public event EventHandler<List<JsonSensorUpdate>> OnJsonSensorUpdate;
        public event SystemTestDisplayUpdate OnUpdateSystemTest;
        public event SystemTestGraphingSetup OnSystemTestGraphingSetup;
        public event SystemTestComboBoxUpdate OnUpdateSystemTestComboBox;
        public event EventHandler<List<JsonSensorDefinition>> OnJsonSensorInfoUpdate;
        public event EventHandler<string> OnInterruptCurrentProcessResponse;

        public string ConnectedSystem { get; private set; } = string.Empty;
        public DeviceTypeEnum DeviceType { get; }
        public string DeviceDescription { get; set; }

        public DemoVehicleConnection(ObdDevice obdDevice, ILogger logger, DemoVehicleData vehicle)
        {
            _vehicle = vehicle;
            _logger = logger;
            DeviceType = obdDevice.ObdType == ObdType.OBDII ? DeviceTypeEnum.OBDII : DeviceTypeEnum.ENHANCED;
            _vehicle.OnActivateSystemTestResp += response => OnUpdateSystemTest?.Invoke(response.command, response.final_msg, response.result);
            _playback.OnFramePostEvent += OnFramePosted;
        }

        private static ResponseStatus Success => new ResponseStatus(ResponseCodes.SUCCESS);
        private static Task<ResponseStatus> Ok() => Task.FromResult(Success);
        private static Task<(ResponseStatus, T)> Ok<T>(T value) => Task.FromResult((Success, value));

        private Task<(ResponseStatus, JsonVehicleSettings)> SetVehicleSetting(Action<RetrieveVinResponse> set)
        {
            set(_vehicle.VehicleSettings);
            return Ok(new JsonVehicleSettings(_vehicle.VehicleSettings));
        }

        public Task<(ResponseStatus, JsonDeviceInitInfo)> InitDiagnosticInterfaceAsync() =>
            Ok(new JsonDeviceInitInfo { Key = "DEMO", SerialNumber = "DEMO", ProtocolVersion = "1.0", IsAssigned = true });

        public Task<ResponseStatus> AuthorizeDeviceAsync(string authdata) => Ok();

        public Task<ResponseStatus> DeauthorizeDeviceAsync(string deauthData) => Ok();

        public Task<(ResponseStatus, JsonDeviceSettingsInfo)> GetDeviceSettingsAsync() =>
            Ok(new JsonDeviceSettingsInfo
            {
                ScantoolVersion = "Demo", AvailableScantoolVersion = "Demo", InterfaceType = AE_InterfaceTypes.AutoDetect,
                InitializationType = AE_InitializationTypes.OBD2Compliant, Units = AE_Definitions.ENGLISH_UNITS,
                UnitsList = new List<string> { AE_Definitions.ENGLISH_UNITS, AE_Definitions.STANDARD_UNITS },
                MakeList = new List<string> { _vehicle.Make }, YearList = new List<string> { _vehicle.VehicleSettings.year }
            });

        public Task<ResponseStatus> EndSessionAsync()
        {
            StopBatteryVoltageMonitoring();
            _playback.StopPlayback();
            return Ok();
        }

        public Task<(ResponseStatus, string)> GetVinAsync() => Ok(_vehicle.VehicleSettings.vin);

        public Task<(ResponseStatus, JsonVehicleSettings)> ReadVehicleInfoAsync() => Ok(new JsonVehicleSettings(_vehicle.VehicleSettings));

        public void SendQuestionResponse(string answer) { }

        public Task<(ResponseStatus, JsonVehicleSettings)> SetVinAsync(string vin) => SetVehicleSetting(s => s.vin = vin.ToUpper());
        public Task<(ResponseStatus, JsonVehicleSettings)> SetMakeAsync(string make) => SetVehicleSetting(s => s.make = make);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetModelAsync(string model) => SetVehicleSetting(s => s.model = model);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetModelYearAsync(string modelYear) => SetVehicleSetting(s => s.year = modelYear);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetEngineAsync(string engine) => SetVehicleSetting(s => s.engine = engine);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetTransmissionAsync(string transmission) => SetVehicleSetting(s => s.transmission = transmission);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetTransferCaseAsync(string transferCase) => SetVehicleSetting(s => s.transfer_case = transferCase);
        public Task<(ResponseStatus, JsonVehicleSettings)> SetProductLineAsync(string productLine) => SetVehicleSetting(s => s.product_line = productLine);

        public Task<ResponseStatus> SetParameterUnitsAsync(string units) => Ok();

        public Task<ResponseStatus> ChangeActiveSensorsUnitsAsync(UpdateSensorUnits updateSensorUnits) => Ok();

        public Task<(ResponseStatus, SystemDiagnosticInfo)> ConnectToVehicleAsync(string system)
        {
            var connectResponse = _vehicle.SetSystemDiagInfo(system);
            ConnectedSystem = system;
            var loadStatus = _playback.LoadLiveDataDemoData(_vehicle.LiveDataFrameInfoFileName);
            if (!loadStatus.Result)
                _logger?.Log("Demo live data not loaded: " + loadStatus.Message, LogType.Error);
            return Ok(new SystemDiagnosticInfo(connectResponse));
        }

        public Task<(ResponseStatus, List<GlobalSystemTest>)> RetrieveGlobalSystemTestsAsync() => Ok(_vehicle.GetGlobalSystemTestInfo());

        public Task<ResponseStatus> DisconnectFromVehicleAsync()
        {
            StopLiveData();
            ConnectedSystem = string.Empty;
            return Ok();
        }

        public void InterruptCurrentProcess() { }

        public Task<(ResponseStatus, List<JsonSystemTroubleCodes>)> ReadTroubleCodeInformationAsync(ScanningOptions scanningOptions)
        {
            var dtcs = JsonConvert.DeserializeObject<RetrieveDtcResponse>(scanningOptions.isVehicleWideScan ? _vehicle.VehicleWideDtcsJson : _vehicle.SystemDtcsJson);
            return Ok(dtcs.systems.ConvertAll(system => new JsonSystemTroubleCodes(system)));
        }

        public Task<(ResponseStatus, JsonMilInformation)> RetrieveMilInformationAsync() => Ok(new JsonMilInformation());

        public Task<ResponseStatus> ClearTroubleCodesAsync(string systems) => Ok();

        public Task<(ResponseStatus, JsonMonitorSet)> RetrieveOnboardTestInformationAsync() => Ok(_vehicle.ReadOnBoardTestInformation());

        public Task<(ResponseStatus, List<JsonNVInformation>)> RetrieveInPerformanceTrackingAsync() => Ok(new List<JsonNVInformation>());

        public Task<(ResponseStatus, JsonModuleInformation)> RetrieveModuleInformationAsync() =>
            Ok(new JsonModuleInformation { Make = _vehicle.VehicleSettings.make, Model = _vehicle.VehicleSettings.model, Year = _vehicle.VehicleSettings.year, VIN = _vehicle.VehicleSettings.vin, ModuleInfoList = new List<JsonModuleInfoList>() });

        public Task<(ResponseStatus, List<JsonNVInformation>)> RetrieveFuelSystemStatusAsync() => Ok(new List<JsonNVInformation>());

        public Task<(ResponseStatus, List<JsonO2TestResults>)> RetrieveO2TestResultsAsync() => Ok(new List<JsonO2TestResults>());

        public Task<(ResponseStatus, JsonEmissionMonitors)> RetrieveEmissionMonitorInformationAsync() =>
            Task.FromResult((new ResponseStatus(ResponseCodes.SERVICE_UNSUPPORTED), new JsonEmissionMonitors()));

        public Task<(ResponseStatus, JsonEmissionMonitors)> RetrieveEmissionMonitorInformationThisCycleAsync() => RetrieveEmissionMonitorInformationAsync();

        public bool IsEmissionMonitorInformationThisCycleSupported() => false;

        public Task<ResponseStatus> ActivateActuationAsync(ushort index, string value) => Ok();
        public Task<ResponseStatus> UpdateActuationAsync(ushort index, string value) => Ok();
        public Task<ResponseStatus> DeactivateActuationAsync(ushort index) => Ok();
        public Task<ResponseStatus> StopAllActuationsAsync() => Ok();

        public Task<(ResponseStatus, string)> GetBatteryVoltageAsync() => Ok(DemoBatteryVoltage);

        public Task<ResponseStatus> SystemTestUserInputUpdateAsync(SystemTestUserInputCommand systemTestUserInputCommand) =>
            Task.FromResult(new ResponseStatus(_vehicle.SystemTestUserInputUpdate(systemTestUserInputCommand)));

        public Task<ResponseStatus> SystemTestComboBoxSelectionUpdateAsync(string selectedComboboxIndex) =>
            Task.FromResult(new ResponseStatus(_vehicle.SystemTestComboBoxSelectionUpdate(selectedComboboxIndex)));

        public Task<ResponseStatus> ActivateSystemTestAsync(string indexString) => Task.FromResult(_vehicle.ActivateSystemTest(indexString));

        public Task<ResponseStatus> DeactivateSystemTestAsync() => Task.FromResult(new ResponseStatus(_vehicle.DeactivateSystemTest()));

        public void StartBatteryVoltageMonitoring()
        {
            if (_batteryTimer == null)
            {
                _batteryTimer = new Timer(5000);
                _batteryTimer.Elapsed += (sender, e) => OnBatteryVoltageUpdate?.Invoke(DemoBatteryVoltage);
                _batteryTimer.Enabled = true;
            }
        }

        public void StopBatteryVoltageMonitoring()
        {
            _batteryTimer?.Stop();
            _batteryTimer = null;
        }

        public Task<ResponseStatus> ActivateSensorsAsync(List<ushort> paramIds)
        {
            lock (_activeSensors)
                _activeSensors.AddRange(paramIds.FindAll(id => !_activeSensors.Contains(id)));
            _playback.StartPlaybackAsync();
            return Ok();
        }

        public Task<ResponseStatus> DeactivateSensorsAsync(List<ushort> paramIds)
        {
            lock (_activeSensors)
                _activeSensors.RemoveAll(paramIds.Contains);
            if (_activeSensors.Count == 0)
                _playback.StopPlayback();
            return Ok();
        }

        public Task<ResponseStatus> StopAllSensorsAsync()
        {
            StopLiveData();
            return Ok();
        }

        public Task<ResponseStatus> PauseSensorsAsync()
        {
            _playback.PauseLiveDataRecordingPlayback();
            return Ok();
        }

        public Task<ResponseStatus> ResumeSensorsAsync()
        {
            _playback.ResumeLiveDataRecordingPlayback();
            return Ok();
        }

        public void IssResponse(string command, bool result) { }

        public void IssAuthenticationResponse(string command, bool result, string data) { }

        private void StopLiveData()
        {
            lock (_activeSensors)
                _activeSensors.Clear();
            _playback.StopPlayback();
        }

        /// <summary>
        /// Passes on the recorded values of the active sensors only.
        /// </summary>
        private void OnFramePosted(object sender, JsonLiveDataDemoFrame frame)
        {
            List<JsonSensorUpdate> updates;
            lock (_activeSensors)
                updates = frame.parameters.FindAll(p => _activeSensors.Contains(p.paramId));
            if (updates.Count > 0)
                OnJsonSensorUpdate?.Invoke(this, updates);
        }
    }
}
