using JalvoRix.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;
using AE_Services = VehicleDiagnostics.Services.AE_Services;

namespace VehicleDiagnostics
{
    /// <summary>
    /// Implements IVehicleConnection on top of the AE client. It tracks a single connected system,
    /// the scheduled sensor ids, and the flags for tests, actuations, sensors and connect. These
    /// flags control the keep-alive and battery voltage timers.
    /// </summary>
    public class AE_VehicleConnection : IVehicleConnection
    {
        /// <summary>
        /// Interface to Belrovio device.
        /// </summary>
        private readonly AE_Client aeInterface;

        private string _interfaceType;
        /// <summary>
        /// The scheduled sensor ids, kept without duplicates. They set the batch size for sensor
        /// updates and decide which sensors accept unit changes.
        /// </summary>
        private List<ushort> _scheduledParamIdList = new List<ushort>();
        /// <summary>
        /// Buffers sensor updates until OnSensorUpdateReceived flushes them.
        /// </summary>
        private List<JsonSensorUpdate> _updatedParameterList = new List<JsonSensorUpdate>(); // list of sensor updates

        private Timer keepAliveTimer;
        private Timer readBatteryVoltageTimer;

        private bool _sensorsActive = false;

        private readonly ILogger logger;
        protected object commandLock;
        /// <summary>
        /// Either "current" or "all". It selects which clear is sent and which progress updates are
        /// forwarded.
        /// </summary>
        protected string _dtcScanningSystems;
        protected SystemInfo _connectedSystemInfo;
        protected string _emissionsSystemErrorMessage;
        protected DateTime _graphingSysTestUpdateTimer;
        private bool _systemTestRunning = false;
        private bool _actuationsRunning = false;
        private bool _isBluetoothLE = false;
        private bool connectingToVehicle = false;
        public EventHandler<string> OnFreezeFrameNotifyUpdate;

        public DeviceTypeEnum DeviceType { get; set; }

        public string DeviceDescription { get; set; }

        /// <summary>
        /// Returns empty, not null, while no system is connected. String comparisons elsewhere rely
        /// on this.
        /// </summary>
        public string ConnectedSystem
        {
            get
            {
                if (_connectedSystemInfo == null)
                    return string.Empty;
                return _connectedSystemInfo.SystemName;
            }
        }

        public event ConnectionLostDelegate OnConnectionLost;

        public event UpdateBatteryVoltage OnBatteryVoltageUpdate;

        public event DtcUpdateReceivedDelegate OnDtcUpdateReceived;

        public event AE_Client.ConnectToSystemProgressUpdateDelegate OnSystemConnectUpdate;

        public event AE_Client.MessageUpdate OnDisplayMessageBox;

        public event DisplayPleaseWaitMessage OnDisplayPleaseWait;

        public event AE_Client.DisableActuation OnDisableActuationReceived;

        public event IssCallbackCommandReceived OnIssCallbackReceived;

        public event IssCallbackCommandReceived OnAewsCallbackReceived;

        public event EventHandler<List<JsonSensorUpdate>> OnJsonSensorUpdate;

        public event SystemTestDisplayUpdate OnUpdateSystemTest;

        public event AE_Client.SystemTestGraphingSetup OnSystemTestGraphingSetup;

        public event AE_Client.SystemTestComboBoxUpdate OnUpdateSystemTestComboBox;

        public event EventHandler<string> OnInterruptCurrentProcessResponse;

        public event EventHandler<List<JsonSensorDefinition>> OnJsonSensorInfoUpdate;

        private bool vehicleConnectionFailedMessageReceived;

        /// <summary>
        /// Messages shown during the current operation, used to suppress repeats.
        /// CheckReturnValueForError clears it.
        /// </summary>
        private readonly List<string> receivedErrorMessageCallbackList;

        private bool unableToClearEmissionRelatedDtcsMessageReceived;

        private bool _isQuickScan = false;

        private bool _messageBoxResponseReceived = false;

        private string _messageBoxResponseAnswer = string.Empty;

        public AE_VehicleConnection(ObdDevice obdDevice, ILogger logger)
        {
            DeviceType = DeviceTypeEnum.ENHANCED;
            this.logger = logger;

            aeInterface = new AE_Client(obdDevice.DeviceCommunications, logger);
            _interfaceType = string.Empty;
            aeInterface.TransmitErrorEvent += AeInterface_TransmitErrorEvent;

            // Reading starts before any handlers are attached. Callbacks that arrive before the
            // subscriptions below are not forwarded.
            aeInterface.StartReading();

            _connectedSystemInfo = null;
            // Shown by RetrieveOnboardTestInformationAsync when the connected system is not
            // Generic Powertrain.
            _emissionsSystemErrorMessage = "Emissions Information only available for Generic Powertrain system";

            // default values
            _dtcScanningSystems = "current";

            // Add Event Handlers
            aeInterface.OnSystemConnectUpdate += new AE_Client.ConnectToSystemProgressUpdateDelegate(ConnectSystemProgressUpdate);
            aeInterface.OnDtcProgressUpdate += new AE_Client.DtcProgressUpdate(DtcProgressUpdate);
            aeInterface.OnMessageUpdate += new AE_Client.MessageUpdate(DisplayMessageBox);
            aeInterface.OnPleaseWaitReceived += new AE_Client.PleaseWaitUpdate(DisplayPleaseWaitMessage);
            aeInterface.OnDisableActuation += new AE_Client.DisableActuation(DisableActuation);
            aeInterface.OnIssCallbackCmdReceived += new AE_Client.IssCallbackCommandReceived(IssCallbackReceived);
            aeInterface.OnAewsCallbackCmdReceived += new AE_Client.AewsCallbackCommandReceived(OnAewsCallbackCmdReceived);
            aeInterface.OnCommLostWithDevice += ConnectionLostCallback;
            aeInterface.OnSensorUpdate += new AE_Client.SensorUpdate(OnSensorUpdateReceived);
            aeInterface.OnSensorInfoUpdate += OnUpdateSensorInfoReceived;
            aeInterface.OnPauseSensorsResp += OnPauseSensorsReceived;
            aeInterface.OnActivateSystemTestResp += new AE_Client.ActivateSystemTestResponse(ActivateSystemTestRespCallback);
            aeInterface.OnUpdateSystemTestComboBox += new AE_Client.SystemTestComboBoxUpdate(UpdateSystemTestComboBoxCallback);
            aeInterface.OnSetupSystemTestGraphing += new AE_Client.SystemTestGraphingSetup(SetupSystemTestGraphingCallback);
            aeInterface.OnFreezeFrameNotify += EnhancedFFProgressUpdate;
            aeInterface.OnInterruptCurrentProcessResponse += OnInterruptCurrentProcessResponseReceived;
            commandLock = new object();

            _isBluetoothLE = obdDevice.IsBluetoothLE;
            _connectedSystemInfo = null;
            _systemTestRunning = false;
            _actuationsRunning = false;
            _sensorsActive = false;
            connectingToVehicle = false;
            vehicleConnectionFailedMessageReceived = false;
            // Starts as true. ClearTroubleCodesAsync resets it before each clear.
            unableToClearEmissionRelatedDtcsMessageReceived = true;
            receivedErrorMessageCallbackList = new List<string>();
        }

        private void AeInterface_TransmitErrorEvent(object sender, string e)
        {
            OnDisplayMessageBox?.Invoke(new MessageResponse { message = e, title = "Transmit Error", message_type = "transmit_error" });
        }

        /// <summary>
        /// Initializes the diagnostic device and retrieves the device information.
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonDeviceInitInfo. The ResponseStatus indicates success (0) or failure (negative number).
        /// The Device initialization information is populated in JsonDeviceInitInfo.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonDeviceInitInfo>> InitDiagnosticInterfaceAsync()
        {
            JsonDeviceInitInfo initResponse = null;
            var diagService = new AE_Services.AE_DeviceInitService(aeInterface, null);
            var result = await diagService.ExecuteServiceAsync();
            if (result == 0)
            {
                initResponse = new JsonDeviceInitInfo(diagService.ConvertedResponse);

                // get number of OFFLINE uses remaining
                AE_Services.AE_RetrieveOfflineUseCountService offlineCountSvc =
                    new AE_Services.AE_RetrieveOfflineUseCountService(aeInterface, null);
                result = await offlineCountSvc.ExecuteServiceAsync();
                if (result == 0)
                {
                    // Runs only if both services succeed. count must be an integer string, or
                    // int.Parse throws.
                    initResponse.NumOfflineUsesRemaining = int.Parse(offlineCountSvc.ConvertedResponse.count);
                    var isDevMode = await CheckForDevModeVersionAsync();
                    initResponse.IsDeveloperBuild = isDevMode ? true : false;
                }
            }

            // SEND_ACK_ONLY from either init step is reported as code 260.
            if ((int)DeviceResultCode.SEND_ACK_ONLY == result)
                result = 260;

            return new ValueTuple<ResponseStatus, JsonDeviceInitInfo>(new ResponseStatus(result), initResponse);
        }

        /// <summary>
        /// Checks to see if the device is connected to a (AE) Developer Mode device
        /// </summary>
        /// <returns>True if connected to a Developer Mode device. False otherwise.</returns>
        protected async Task<bool> CheckForDevModeVersionAsync()
        {
            bool isDevMode = false;
            var response = await GetDefaultSettingsResponseAsync();
            var responseStatus = response.Item1;
            var defaultSettingsResponse = response.Item2;

            // Developer mode means the scan tool version contains "dev" in any case. This also
            // refreshes _interfaceType as a side effect of reading the settings.
            if (responseStatus.Code == (int)DeviceResultCode.SUCCESS && defaultSettingsResponse.scantool_version.ToLower().Contains("dev"))
            {
                isDevMode = true;
            }

            return isDevMode;
        }

        /// <summary>
        /// AE/JalvoRix Authorization
        /// </summary>
        /// <param name="authData">from the Auth Console</param>
        /// <returns></returns>
        public async Task<ResponseStatus> AuthorizeDeviceAsync(string authData)
        {
            var authenticationService =
                new AE_Services.AE_Service(new AuthCommand(authData),
                                       aeInterface, logger, ServiceType.SEND_RECEIVE);

            int response = await authenticationService.ExecuteServiceAsync();
            if (response == (int)DeviceResultCode.SUCCESS)
                response = authenticationService.Result;

            return new ResponseStatus(response);
        }

        /// <summary>
        /// AE/JalvoRix De-authorization
        /// </summary>
        /// <param name="deauthData">from the Auth Console</param>
        /// <returns></returns>
        public async Task<ResponseStatus> DeauthorizeDeviceAsync(string deauthData)
        {
            var deauthenticationService =
                new AE_Services.AE_Service(new DeauthCommand(deauthData),
                                       aeInterface, logger, ServiceType.SEND_RECEIVE);

            int response = await deauthenticationService.ExecuteServiceAsync();
            if (response == (int)DeviceResultCode.SUCCESS)
                response = deauthenticationService.Result;

            return new ResponseStatus(response);
        }

        public async Task<ValueTuple<ResponseStatus, JsonDeviceSettingsInfo>> GetDeviceSettingsAsync()
        {
            JsonDeviceSettingsInfo deviceSettingsJson = null;

            // The order is: set the make to generic OBD-II, read the defaults, then apply the
            // system settings. The returned code comes from the last step, not from the read.
            var response = await SetGenericObd2MakeAsync().ConfigureAwait(false); // Step 1
            int result = response;
            // Lost communication in the first step skips the remaining steps and returns that
            // code.
            if ((int)DeviceResultCode.COMM_LOST_WITH_DEVICE != result)
            {
                var tuple = await GetDefaultSettingsResponseAsync(); // Step 2
                result = tuple.Item1.Code;
                var defaultSettingsResponse = tuple.Item2;
                if (result == (int)DeviceResultCode.SUCCESS)
                {
                    deviceSettingsJson = new JsonDeviceSettingsInfo(defaultSettingsResponse);
                }

                AE_Services.AE_SetSystemSettingsService defaultServicesService = new AE_Services.AE_SetSystemSettingsService(aeInterface, null);
                result = await defaultServicesService.ExecuteServiceAsync(); // Step 3
            }

            var responseStatus = new ResponseStatus(result);
            return new ValueTuple<ResponseStatus, JsonDeviceSettingsInfo>(responseStatus, deviceSettingsJson);
        }

        protected async Task<int> SetGenericObd2MakeAsync()
        {
            var vehicle_make = "Generic OBD-II";
            var return_code = await new AE_Services.AE_VehicleSettingsService("set_vehicle_make", vehicle_make, aeInterface, logger).ExecuteServiceAsync();

            return return_code;
        }

        public async Task<ValueTuple<ResponseStatus, JsonDeviceSettingsInfo>> GetDefaultSettingsAsync()
        {
            JsonDeviceSettingsInfo deviceSettingsJson = new JsonDeviceSettingsInfo();

            var response = await GetDefaultSettingsResponseAsync();
            var result = response.Item1.Code;
            var defaultSettingsResponse = response.Item2;

            if (result == (int)DeviceResultCode.SUCCESS)
            {
                deviceSettingsJson = new JsonDeviceSettingsInfo(defaultSettingsResponse);
            }

            var responseStatus = new ResponseStatus(result);

            return new ValueTuple<ResponseStatus, JsonDeviceSettingsInfo>(responseStatus, deviceSettingsJson);
        }

        private async Task<ValueTuple<ResponseStatus, DefaultSettingsResponse>> GetDefaultSettingsResponseAsync()
        {
            DefaultSettingsResponse deviceSettingsData = new DefaultSettingsResponse();
            var defaultSettingsService = new AE_Services.AE_DefaultSettingsService(aeInterface, null);
            var result = await defaultSettingsService.ExecuteServiceAsync();
            if (result == (int)DeviceResultCode.SUCCESS)
            {
                deviceSettingsData = defaultSettingsService.ConvertedResponse;
            }

            // Updated even when the request fails, from the default settings object in that case.
            _interfaceType = deviceSettingsData.interface_type;

            var responseStatus = new ResponseStatus(result);

            return new ValueTuple<ResponseStatus, DefaultSettingsResponse>(responseStatus, deviceSettingsData);
        }

        /// <summary>
        /// This runs on every lost connection and can run more than once. The timers treat a null
        /// field as stopped, and removing a handler that is not attached does nothing.
        /// </summary>
        public Task<ResponseStatus> EndSessionAsync()
        {
            // Stop timer
            StopKeepAliveTimer();
            StopBatteryVoltageMonitoring();

            // Only the lost-connection, sensor and transmit-error handlers are detached. The other
            // device events stay subscribed.
            aeInterface.OnCommLostWithDevice -= ConnectionLostCallback;
            aeInterface.OnSensorUpdate -= OnSensorUpdateReceived;

            aeInterface.TransmitErrorEvent -= AeInterface_TransmitErrorEvent;

            aeInterface?.StopReading();
            return Task.FromResult(new ResponseStatus((int)DeviceResultCode.SUCCESS));
        }

        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetVinAsync(string vin)
        {
            JsonVehicleSettings jsonVehicleSettings = null;
            int resultCode = await DeviceCommCheckAsync();

            if (resultCode == (int)DeviceResultCode.SUCCESS)
            {
                AE_Services.AE_SetVinService setVinService = new AE_Services.AE_SetVinService(vin, aeInterface, null);
                resultCode = await setVinService.ExecuteServiceAsync();
                // The settings are built from the service response even when the request fails.
                jsonVehicleSettings = new JsonVehicleSettings(setVinService.ConvertedResponse);

                if (resultCode == (int)DeviceResultCode.SUCCESS)
                {
                    _interfaceType = setVinService.ConvertedResponse.interface_type;
                }
            }

            var responseStatus = new ResponseStatus(resultCode);
            CheckReturnValueForError("Set VIN Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, (jsonVehicleSettings));
        }

        public async Task<ValueTuple<ResponseStatus, string>> GetVinAsync()
        {
            string vin = string.Empty;
            var responsesTuple = await GetVinResponseAsync();
            var result = responsesTuple.Item1;
            var vinResponse = responsesTuple.Item2;

            if (result == (int)DeviceResultCode.SUCCESS)
            {
                vin = vinResponse.vin;
            }

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Get VIN Error", responseStatus);

            return new ValueTuple<ResponseStatus, string>(responseStatus, (vin));
        }

        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> ReadVehicleInfoAsync()
        {
            int responseCode = -1;
            JsonVehicleSettings vehicleSettings = new JsonVehicleSettings();

            // get vin response
            var vinResponseTuple = await GetVinResponseAsync();
            responseCode = vinResponseTuple.Item1;
            vehicleSettings = new JsonVehicleSettings(vinResponseTuple.Item2);

            // quick scan / auto detect
            _isQuickScan = false;
            // Auto-detect runs only when the VIN was read. _isQuickScan marks that path.
            // ConnectToVehicleAsync uses it to choose its failure wording and then clears it.
            if ((responseCode == (int)DeviceResultCode.SUCCESS) && (vehicleSettings.vin != "Not Reported"))
            {
                // A make of "Generic OBD-II" or "Not Selected" skips setting the make and VIN.
                // Quick scan is still flagged.
                if ((vinResponseTuple.Item2.make != "Generic OBD-II")
                    && (vinResponseTuple.Item2.make != "Not Selected"))
                {
                    // For BMW the user must confirm the warning box before the make is set. This
                    // call waits until the answer arrives.
                    if (vinResponseTuple.Item2.make == "BMW")
                    {
                        var warningMessageResponse = new MessageResponse
                        {
                            title = "BMW Vehicle Connection",
                            message = "Please cycle the ignition off and on before proceeding. This is required for the vehicle to respond to further communications.",
                            message_type = "warning_box"
                        };
                        await SendQuestionBoxWaitForRespAsync(warningMessageResponse);
                    }

                    // try set the make
                    var setMakeRespTuple = await SetMakeAsync(vinResponseTuple.Item2.make);
                    // The VIN is resent only after the make is accepted. If the make is rejected,
                    // the settings read from the VIN stay as the result.
                    if (setMakeRespTuple.Item1.Code == (int)DeviceResultCode.SUCCESS)
                    {
                        var setVinResponseTuple = await SetVinAsync(vehicleSettings.vin);
                        responseCode = setVinResponseTuple.Item1.Code;
                        vehicleSettings = setVinResponseTuple.Item2;
                    }
                }
                _isQuickScan = true;
            }

            var responseStatus = new ResponseStatus(responseCode);
            CheckReturnValueForError("Set VIN Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettings);
        }

        public async Task SendQuestionBoxWaitForRespAsync(MessageResponse message)
        {
            // Both flags are reset before the box is shown, so an answer left over from an earlier
            // box cannot end this wait.
            _messageBoxResponseReceived = false;
            _messageBoxResponseAnswer = string.Empty;
            DisplayMessageBox(message);

            // Polls every 500 ms until SendQuestionResponse sets the flag. There is no timeout, so
            // this call waits as long as the user takes to answer.
            await Task.Run(async () =>
            {
                while (!_messageBoxResponseReceived)
                {
                    await Task.Delay(500);
                }
            });
        }
        public void SendQuestionResponse(string answer)
        {
            // The answer is sent to the device before the waiter is released. This keeps the
            // device's reply ahead of whatever the caller does next.
            aeInterface?.TransmitCommand(new SendMessageResponse(answer).CommandJson, true);
            _messageBoxResponseReceived = true;
            _messageBoxResponseAnswer = answer;
        }

        protected async Task<ValueTuple<int, RetrieveVinResponse>> GetVinResponseAsync()
        {
            int responseCode = -1;
            RetrieveVinResponse vinResponse = new RetrieveVinResponse();
            int num_tries = 0;
            var curInterfaceType = _interfaceType;

            var code = await DeviceCommCheckAsync();
            if (code != (int)DeviceResultCode.SUCCESS)
                return new ValueTuple<int, RetrieveVinResponse>(code, vinResponse);

            // At most two reads are made. A second read happens only after a CAN interface
            // reported "not reported" and the interface was switched.
            while (num_tries++ < 2)
            {
                AE_Services.AE_RetrieveVinService vinService = new AE_Services.AE_RetrieveVinService(aeInterface, logger);
                var result = await vinService.ExecuteServiceAsync();

                responseCode = result;
                if (responseCode != (int)DeviceResultCode.SUCCESS)
                    break;

                vinResponse = vinService.ConvertedResponse;
                // The interface type the device reports is kept for the whole session. Toggling
                // below starts from the value captured before the loop.
                _interfaceType = vinResponse.interface_type;

                // The check for "not reported" ignores case. A VIN that is reported is returned in
                // upper case.
                if (!vinResponse.vin.ToLower().Equals("not reported"))
                {
                    vinResponse.vin = vinResponse.vin.ToUpper();
                    break;
                }

                // if vin is not reported and interface CAN or CAN (29-bit) return to try the other interface
                if (curInterfaceType != "CAN" && curInterfaceType != "CAN (29-Bit)")
                    break;

                // toggle interface
                curInterfaceType = (curInterfaceType == "CAN") ? "CAN (29-Bit)" : "CAN";
                var response = await SetInterfaceTypeAsync(curInterfaceType);
                if (response.Code != (int)DeviceResultCode.SUCCESS)
                    break;
            }

            return new ValueTuple<int, RetrieveVinResponse>(responseCode, vinResponse);
        }

        /// <summary>
        /// Sets the vehicle setting of a specified category 
        /// </summary>
        /// <param name="setting">The vehicle setting to change</param>
        /// <param name="value">The value of the setting to change to</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success 
        /// (0) or failure (negative number). The value of the vehicle setting of the specified category is populated in 
        /// JsonVehicleSettings.</returns>
        protected async Task<ValueTuple<int, JsonVehicleSettings>> SetVehicleSetting(string setting, string value)
        {
            JsonVehicleSettings jsonVehicleSettings = null;
            var resultCode = await DeviceCommCheckAsync();

            if (resultCode == (int)DeviceResultCode.SUCCESS)
            {
                AE_Services.AE_VehicleSettingsService setVehicleSettingService =
                    new AE_Services.AE_VehicleSettingsService(setting, value, aeInterface, logger);
                resultCode = await setVehicleSettingService.ExecuteServiceAsync();
                jsonVehicleSettings = new JsonVehicleSettings(setVehicleSettingService.ConvertedResponse);
            }

            return new ValueTuple<int, JsonVehicleSettings>(resultCode, jsonVehicleSettings);
        }

        /// <summary>
        /// Sets the make of the vehicle
        /// </summary>
        /// <param name="make">The make of the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) or 
        /// failure (negative number). The value of the vehicle make is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetMakeAsync(string make)
        {
            var tuple = await SetVehicleSetting("set_vehicle_make", make);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Make Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the model of the vehicle
        /// </summary>
        /// <param name="model">The model of the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) or 
        /// failure (negative number). The value of the vehicle model is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetModelAsync(string model)
        {
            var tuple = await SetVehicleSetting("set_vehicle_model", model);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Model Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the production year of the vehicle
        /// </summary>
        /// <param name="modelYear">The production year of the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) 
        /// or failure (negative number). The value of the vehicle production year is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetModelYearAsync(string modelYear)
        {
            var tuple = await SetVehicleSetting("set_vehicle_year", modelYear);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Year Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the engine type of the vehicle
        /// </summary>
        /// <param name="engine">The engine type of the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) or 
        /// failure (negative number). The value of the vehicle engine type is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetEngineAsync(string engine)
        {
            var tuple = await SetVehicleSetting("set_engine_type", engine);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Engine Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the transmission type of the vehicle
        /// </summary>
        /// <param name="transmission">The type of transmission installed in the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) or 
        /// failure (negative number). The value of the vehicle transmission type is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetTransmissionAsync(string transmission)
        {
            var tuple = await SetVehicleSetting("set_transmission", transmission);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Transmission Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the transfer case type of the vehicle
        /// </summary>
        /// <param name="transferCase">The type of transfer case installed in the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) or 
        /// failure (negative number). The value of the vehicle transfer case type is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetTransferCaseAsync(string transferCase)
        {
            var tuple = await SetVehicleSetting("set_transfer_case", transferCase);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Transfercase Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the product line of the vehicle
        /// </summary>
        /// <param name="productLine">The product line of the vehicle being tested</param>
        /// <returns>Returns a Tuple of ResponseStatus and a JsonVehicleSettings. The ResponseStatus indicates success (0) 
        /// or failure (negative number). The value of the vehicle product line is populated in JsonVehicleSettings.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonVehicleSettings>> SetProductLineAsync(string productLine)
        {
            var tuple = await SetVehicleSetting("set_product_line", productLine);
            int result = tuple.Item1;
            var vehicleSettingsJson = tuple.Item2;

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Set Product Line Error", responseStatus);

            return new ValueTuple<ResponseStatus, JsonVehicleSettings>(responseStatus, vehicleSettingsJson);
        }

        /// <summary>
        /// Sets the device interface type
        /// </summary>
        /// <param name="interface_type">The diagnostic device's interface type to set to</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or failure (negative number).</returns>
        public async Task<ResponseStatus> SetInterfaceTypeAsync(string interface_type)
        {
            AE_Services.AE_ConfigurationService configurationService = new AE_Services.AE_ConfigurationService(new SetInterfaceTypeCommand(interface_type),
                aeInterface, logger);
            var resultCode = await configurationService.ExecuteServiceAsync();

            // The local interface type changes only after the device accepts the change.
            if (resultCode == (int)DeviceResultCode.SUCCESS)
            {
                _interfaceType = interface_type;
            }

            return new ResponseStatus(resultCode);
        }

        /// <summary>
        /// Interrupts the current process running on the diagnostic device
        /// </summary>
        public void InterruptCurrentProcess()
        {
            aeInterface.TransmitCommand((new InterrupCurrentProcess()).CommandJson, true);
        }

        /// <summary>
        /// Attempts to connect to a specified module
        /// </summary>
        /// <param name="system">The name of the module to connect to</param>
        /// <returns>Returns a Tuple of ResponseStatus and a SystemDiagnosticInfo. The ResponseStatus indicates success (0) or 
        /// failure (negative number).</returns>
        public async Task<ValueTuple<ResponseStatus, SystemDiagnosticInfo>> ConnectToVehicleAsync(String system)
        {
            SystemDiagnosticInfo systemDiagInfo = new SystemDiagnosticInfo();
            ResponseStatus responseStatus = new ResponseStatus((int)DeviceResultCode.RECEIVED_INVALID_MSG);
            // Reset here so that only a failure message received during this call can replace the
            // status text.
            vehicleConnectionFailedMessageReceived = false;

            // Only one system can be connected at a time. A new connect runs only while no system
            // is recorded. DisconnectFromVehicleAsync clears the record.
            if (_connectedSystemInfo == null)
            {
                // This flag pauses battery voltage readings while the connect runs. It is cleared
                // on every path below.
                connectingToVehicle = true;
                var deviceCode = await DeviceCommCheckAsync();
                if (deviceCode == (int)DeviceResultCode.SUCCESS)
                {
                    AE_Services.AE_ConnectToVehicleService connectToVehicleService =
                        new AE_Services.AE_ConnectToVehicleService(system, aeInterface, logger);
                    var result = await connectToVehicleService.ExecuteServiceAsync();

                    responseStatus = new ResponseStatus(result);
                    responseStatus.Message = connectToVehicleService.ResultMessage;
                    if (result == (int)DeviceResultCode.SUCCESS)
                    {
                        // If the device returned no details, the empty default info is recorded,
                        // so later lookups never see null from this path.
                        systemDiagInfo = connectToVehicleService.ConvertedResponse != null ?
                            new SystemDiagnosticInfo(connectToVehicleService.ConvertedResponse) : systemDiagInfo;
                        _connectedSystemInfo = new SystemInfo(system, systemDiagInfo);
                    }
                    else if (result == 1814)
                    {
                        result = (int)(DeviceResultCode.RESULT_FAIL);
                    }
                }
                else
                {
                    responseStatus = new ResponseStatus(deviceCode);
                }
            }
            else if (_connectedSystemInfo.SystemName == system)
            {
                // if already connected to the system then just return the systemInfo
                logger?.Log($"Already connected to system: {system} returning saved system info", LogType.Info);
                responseStatus = new ResponseStatus((int)DeviceResultCode.SUCCESS);
                systemDiagInfo = (_connectedSystemInfo.DiagnosticInformation == null) ?
                    new SystemDiagnosticInfo() : _connectedSystemInfo.DiagnosticInformation;
            }
            else
            {
                // A request for a different system while one is connected fails with the initial
                // invalid-message code and this text.
                responseStatus.Message = string.Format("Already connected to a system {0}", _connectedSystemInfo.SystemName);
            }

            connectingToVehicle = false;
            // A failure message from the device during the connect overrides any status text.
            // Quick scan gets wording that points to Manual Scan.
            if (vehicleConnectionFailedMessageReceived)
            {
                responseStatus.Message = "<div>Communications could not be established with the system. Check the connection and validate the vehicle has support for the system.<br><br>"
                        + "  Turn Ignition OFF, disconnect and reconnect the scan tool.<br>"
                        + "  Turn the Ignition ON and retry.</div>";
                if (_isQuickScan)
                {
                    responseStatus.Message = "Communications could not be established with the system. Ensure the ignition is in the ON position, the battery is fully charged and the OBDII cable is connected securely. If the problem persists, please try connecting to a different system using Manual Scan.";
                }
            }

            CheckReturnValueForError("Vehicle Connection Failed", responseStatus);
            _isQuickScan = false;
            return new ValueTuple<ResponseStatus, SystemDiagnosticInfo>(responseStatus, systemDiagInfo);
        }

        /// <summary>
        /// Retrieve list of GlobalSystemTests
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and a list of GlobalSystemTest. The ResponseStatus indicates success 
        /// (0) or failure (negative number), and if the list is empty, then the message will be populated. The available 
        /// global system tests are populated in the list of GlobalSystemTest.</returns>
        public async Task<ValueTuple<ResponseStatus, List<GlobalSystemTest>>> RetrieveGlobalSystemTestsAsync()
        {
            List<GlobalSystemTest> globalSystemTests = new List<GlobalSystemTest>();
            ResponseStatus responseStatus = new ResponseStatus(-1);
            if (_connectedSystemInfo != null && _connectedSystemInfo.SystemName != null)
            {
                AE_Services.AE_RetrieveGlobalSystemTestService retrieveGlobalSystemTestService =
                    new AE_Services.AE_RetrieveGlobalSystemTestService(aeInterface, logger);
                var result = await retrieveGlobalSystemTestService.ExecuteServiceAsync();

                responseStatus = new ResponseStatus(result);
                responseStatus.Message = string.Empty;
                if (result == (int)DeviceResultCode.SUCCESS)
                {
                    globalSystemTests = retrieveGlobalSystemTestService.ConvertedResponse.global_system_tests;
                }
                // An empty list gets an explanation, including after a failed request. With no
                // connected system, the result is -1 with no message.
                if (globalSystemTests.Count == 0)
                {
                    if (ConnectedSystem.ToLower().Equals("generic powertrain"))
                        responseStatus.Message = "Quick Resets are unavailable from Generic Powertrain system. Connect to another system to view available Quick Resets.";
                    else
                        responseStatus.Message = "Quick Resets are unavailable for this configuration or system.";
                }
            }

            return new ValueTuple<ResponseStatus, List<GlobalSystemTest>>(responseStatus, globalSystemTests);
        }

        /// <summary>
        /// Sets the units for sensors and actuations
        /// </summary>
        /// <param name="units">The desired units</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> SetParameterUnitsAsync(string units)
        {
            AE_Services.AE_ConfigurationService configurationService = new AE_Services.AE_ConfigurationService(new SetUnitsCommand(units),
                aeInterface, null);
            var response = await configurationService.ExecuteServiceAsync();

            return new ResponseStatus(response);
        }

        /// <summary>
        /// Changes the units for a specific sensor that are currently active. 
        /// </summary>
        /// <param name="sensorId">The id of the sensor</param>
        /// <param name="units">The desired units</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> ChangeActiveSensorsUnitsAsync(UInt16 sensorId, string units)
        {
            var response = (int)DeviceResultCode.SEND_ACK_ONLY;
            // Units are sent only for a sensor that is currently scheduled. Otherwise the method
            // returns SEND_ACK_ONLY without contacting the device.
            if (_scheduledParamIdList.Contains(sensorId))
            {
                AE_Services.AE_SendOnlyService sendOnlyService = new AE_Services.AE_SendOnlyService(new SetSensorUnitsCommand(sensorId, units),
                    aeInterface, null);
                response = await sendOnlyService.ExecuteServiceAsync();
            }

            return new ResponseStatus(response);
        }

        /// <summary>
        /// Changes the units for the sensors that are currently active. 
        /// </summary>
        /// <param name="updateSensorUnits">The sensors and the desired units system</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> ChangeActiveSensorsUnitsAsync(UpdateSensorUnits updateSensorUnits)
        {
            var resultCode = (int)DeviceResultCode.SEND_ACK_ONLY;

            // Only "English" and "Metric" are sent. Any other value returns SEND_ACK_ONLY without
            // contacting the device.
            if (updateSensorUnits.unitsSystem == "English" || updateSensorUnits.unitsSystem == "Metric")
            {
                resultCode = -1;
                AE_Services.AE_SendOnlyService sendOnlyService = new AE_Services.AE_SendOnlyService(new SetSensorUnitsCommand(updateSensorUnits),
                    aeInterface, null);
                resultCode = await sendOnlyService.ExecuteServiceAsync();
            }

            return new ResponseStatus(resultCode);
        }

        /// <summary>
        /// Attempts to disconnect from current module
        /// </summary>
        /// <returns>Returns a ResponseStatus indicating success (0) or failure (negative number)</returns>
        public async Task<ResponseStatus> DisconnectFromVehicleAsync()
        {
            AE_Services.AE_Service disconnectSystemService = new AE_Services.AE_Service(new DisconnectSystemCommand(),
                aeInterface, logger, ServiceType.SEND_RECEIVE);

            int result = await disconnectSystemService.ExecuteServiceAsync();

            // The record is cleared even if the disconnect command fails, so a new connect is
            // always allowed afterwards.
            _connectedSystemInfo = null;
            ResponseStatus responseStatus = new ResponseStatus(result);
            if (result == 0)
            {
                // After a successful disconnect, the method waits 2.5 seconds before checking with
                // a heartbeat. A failed heartbeat replaces the success status.
                await Task.Delay(2500);
                result = await DeviceCommCheckAsync();
                if (result != 0)
                {
                    responseStatus = new ResponseStatus(result);
                }
            }

            return responseStatus;
        }

        /// <summary>
        /// Reads trouble code information from the current module
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and a list of (JsonSystemTroubleCodes) which is a JsonSystemTroubleCodes 
        /// object containing the Trouble Code Records read from the system.</returns>
        public async Task<ValueTuple<ResponseStatus, List<JsonSystemTroubleCodes>>> ReadTroubleCodeInformationAsync(ScanningOptions scanningOptions)
        {
            List<JsonSystemTroubleCodes> dtcList = new List<JsonSystemTroubleCodes>();

            int resultCode = await DeviceCommCheckAsync();
            if (resultCode == (int)DeviceResultCode.SUCCESS)
            {
                // This also sets which DTC progress updates DtcProgressUpdate forwards.
                _dtcScanningSystems = scanningOptions.isVehicleWideScan ? "all" : "current";

                AE_Services.AE_ReadTroubleCodesService readDtcsService =
                    new AE_Services.AE_ReadTroubleCodesService(scanningOptions, aeInterface, logger);
                resultCode = await readDtcsService.ExecuteServiceAsync();
                dtcList = readDtcsService.JsonSystemTroubleCodeList;

                // If the device returns no system records, one placeholder entry for the connected
                // system is added, so callers always get at least one item.
                if (dtcList.Count == 0)
                {
                    var jsonSystemTroubleCodesNoResp = new JsonSystemTroubleCodes()
                    {
                        result = false,
                        status = "No response received from VCI for this system",
                        systemName = ConnectedSystem,
                        troubleCodes = new List<JsonTroubleCodeRecord> { }
                    };

                    dtcList.Add(jsonSystemTroubleCodesNoResp);
                }
            }

            var responseStatus = new ResponseStatus(resultCode);
            CheckReturnValueForError("Read Trouble Codes Error", responseStatus);

            return new ValueTuple<ResponseStatus, List<JsonSystemTroubleCodes>>(responseStatus, (dtcList));
        }

        /// <summary>
        /// Any reply to the heartbeat, including an error result, counts as success. Only no reply
        /// at all, within the 5000 given to the command, maps to lost communication.
        /// </summary>
        public async Task<int> DeviceCommCheckAsync()
        {
            AE_Services.AE_Service aeService = new AE_Services.AE_Service(new AE_Command("heart_beat", 5000),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);
            int result = await aeService.ExecuteServiceAsync().ConfigureAwait(false);
            if ((int)DeviceResultCode.RECEIVED_NO_RESP != result)
                result = (int)DeviceResultCode.SUCCESS;
            else
            {
                result = (int)DeviceResultCode.COMM_LOST_WITH_DEVICE;
            }

            return result;
        }

        public int DeviceKeepAlivePing()
        {
            int responseCode = -1;
            AE_PingCommand aePingCommand = new AE_PingCommand();
            if (aeInterface != null)
            {
                // Sent directly through the client, not through a service. A missing reply maps to
                // lost communication. With no client, the result is -1.
                responseCode = aeInterface.TransmitCommand(aePingCommand.CommandJson, true);
                if ((int)DeviceResultCode.RECEIVED_NO_RESP == responseCode)
                {
                    responseCode = (int)DeviceResultCode.COMM_LOST_WITH_DEVICE;
                }
            }

            return responseCode;
        }

        /// <summary>
        /// Reads the MIL (malfunction indictor light) information
        /// </summary>
        /// <returns> Returns a Tuple of ResponseStatus and the MilInformation. The ResponseStatus 
        /// indicates success (0) or failure (negative number). The MilInformation Information 
        /// object retrieved is populated in the MilInfomration object of JsonMilInformation.
        /// </returns>
        public async Task<ValueTuple<ResponseStatus, JsonMilInformation>> RetrieveMilInformationAsync()
        {
            JsonMilInformation milInfo = new JsonMilInformation();

            AE_Services.AE_RetrieveMilInfoService readMilInfoService =
                new AE_Services.AE_RetrieveMilInfoService(aeInterface, logger);
            var result = await readMilInfoService.ExecuteServiceAsync();
            if (result == (int)DeviceResultCode.SUCCESS)
            {
                foreach (JsonNVUInformation jsonMilInfo in readMilInfoService.ConvertedResponse.milResults)
                {
                    // The "MIL Status" entry fills the status field. Every other entry goes into
                    // the information list.
                    if (jsonMilInfo.name.Equals("MIL Status"))
                    {
                        milInfo.milStatus = jsonMilInfo.value;
                    }
                    else
                    {
                        milInfo.milInformation.Add(jsonMilInfo);
                    }
                }
            }

            var responseStatus = new ResponseStatus(result);
            CheckReturnValueForError("Retrieve Mil Info Error", responseStatus);
            return new ValueTuple<ResponseStatus, JsonMilInformation>(responseStatus, (milInfo));
        }

        /// <summary>
        /// Requests AEWS login credentials from the interface
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and JsonAewsLoginCredentials.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonAewsLoginCredentials>> RequestAewsLoginCredentials()
        {
            var requestCredentialsService = new AE_Services.AE_RequestAEWSLoginCredentialsService(aeInterface, logger);
            var responseCode = await requestCredentialsService.ExecuteServiceAsync();

            // The status comes from the service's Result and ResultMessage, not from its return
            // code.
            ResponseStatus responseStatus = new ResponseStatus(requestCredentialsService.Result);
            responseStatus.Message = requestCredentialsService.ResultMessage;

            JsonAewsLoginCredentials credentials = new JsonAewsLoginCredentials();
            if (requestCredentialsService.Result == (int)DeviceResultCode.SUCCESS)
            {
                credentials.username = requestCredentialsService.ConvertedResponse.username;
                credentials.password = requestCredentialsService.ConvertedResponse.password;
            }

            return new ValueTuple<ResponseStatus, JsonAewsLoginCredentials>(responseStatus, (credentials));
        }

        public void TransmitAewsLoggedInResponse(bool isLoggedIn)
        {
            CallbackResponseCmd response = new CallbackResponseCmd("aews_are_we_logged_in", isLoggedIn);
            aeInterface?.TransmitCommand(response.CommandJson, true);
        }

        public void TransmitAewsFordUnlockKeyResponse(bool result, AewsFordEcuUnlockRespPayload payload)
        {
            CallbackResponseFordUnlockCmd response = new CallbackResponseFordUnlockCmd(result, payload);
            aeInterface?.TransmitCommand(response.CommandJson, true);
        }

        public void TransmitAewsVinDecodeResponse(bool result, AewsVinDecodePayloadResponse payload)
        {
            CallbackResponseVinDecodeCmd response = new CallbackResponseVinDecodeCmd(result, payload);
            aeInterface?.TransmitCommand(response.CommandJson, true);
        }

        /// <summary>
        /// Clears trouble code information from the current module
        /// </summary>
        /// <param name="systems">A string indicating which modules to clear the trouble codes from 
        /// (or to scan for trouble codes if needed). Values should be either "all" for 'vehicle-wide' or 
        /// "current" for module specific. </param>
        /// <returns>Returns a ResponseStatus indicating success (0) or failure (negative number)</returns>
        public async Task<ResponseStatus> ClearTroubleCodesAsync(string systems)
        {
            // Reset so that only an emissions notice received during this clear is reported.
            unableToClearEmissionRelatedDtcsMessageReceived = false;
            // Any value other than "all" or "current" is treated as "current". The same value also
            // becomes the filter for DTC progress.
            if (systems.Equals("current") || systems.Equals("all"))
            {
                _dtcScanningSystems = systems;
            }
            else
            {
                _dtcScanningSystems = "current";
            }

            AE_Services.AE_ClearTroubleCodesService clearDtcsService =
                    new AE_Services.AE_ClearTroubleCodesService(_dtcScanningSystems, aeInterface, logger);
            var responseCode = await clearDtcsService.ExecuteServiceAsync();

            ResponseStatus responseStatus = new ResponseStatus(clearDtcsService.Result);
            responseStatus.Message = clearDtcsService.ResultMessage;

            // A vehicle-wide clear always returns success, even when the service failed. Only the
            // message box title and text show the device's own result.
            if (systems.Equals("all"))
                responseCode = (int)DeviceResultCode.SUCCESS;

            string messageTitle;
            messageTitle = (responseCode == (int)DeviceResultCode.SUCCESS) ? "Clear Codes" : "Clear Codes Error";
            // The emissions notice is shown even on success, because CheckReturnValueForError
            // displays this exact text whatever the code.
            if (unableToClearEmissionRelatedDtcsMessageReceived)
                responseStatus.Message = "Unable to clear Emissions Related Systems";
            CheckReturnValueForError(messageTitle, responseStatus);

            return new ResponseStatus(responseCode);
        }

        /// <summary>
        /// Retrieves emission montoring information that have been monitored
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and the emission monitor system information.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonEmissionMonitors>> RetrieveEmissionMonitorInformationAsync()
        {
            // These methods always return code 1794 with empty monitors, without contacting the
            // device.
            int result = 1794;
            return await Task.Run(() =>
            {
                return new ValueTuple<ResponseStatus, JsonEmissionMonitors>(new ResponseStatus(result), new JsonEmissionMonitors());
            });
        }

        /// <summary>
        /// Retrieves emission montoring information that have been monitored in the current cycle
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and the emission monitor system information for this cycle.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonEmissionMonitors>> RetrieveEmissionMonitorInformationThisCycleAsync()
        {
            int result = 1794;
            return await Task.Run(() =>
            {
                return new ValueTuple<ResponseStatus, JsonEmissionMonitors>(new ResponseStatus(result), new JsonEmissionMonitors());
            });
        }

        /// <summary>
        /// Checks to see if emission monitor information for the current cycle is supported
        /// </summary>
        /// <returns>A boolean indicating whether or not emission monitoring for the current cycle is supported</returns>
        public bool IsEmissionMonitorInformationThisCycleSupported()
        {
            return false;
        }

        /// <summary>
        /// Retrieves emission enabled and emission complete monitors
        /// </summary>
        /// <returns>Returns a Tuple oof ResponseStatus and a MonitorSet. The ResponseStatus indicates success (0) or failure 
        /// (negative number). The emission enabled and emission complete monitors are populated in MonitorSet.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonMonitorSet>> RetrieveOnboardTestInformationAsync()
        {
            JsonMonitorSet jsonMonitorSet = null;
            ResponseStatus responseStatus = new ResponseStatus((int)DeviceResultCode.RESULT_FAIL);
            AE_Services.AE_OnboardTestInformationService readOnboardTestInfoService =
                new AE_Services.AE_OnboardTestInformationService(aeInterface, null);
            // Onboard test data is served only for the Generic Powertrain system, matched without
            // regard to case. Other systems get RESULT_FAIL and the fixed message.
            if (!ConnectedSystem.ToLower().Equals("generic powertrain"))
            {
                responseStatus.Message = _emissionsSystemErrorMessage;
            }
            else
            {
                var result = await readOnboardTestInfoService.ExecuteServiceAsync();
                if (result == (int)DeviceResultCode.SUCCESS)
                {
                    jsonMonitorSet = new JsonMonitorSet(readOnboardTestInfoService.ConvertedResponse);
                }

                responseStatus = new ResponseStatus(result);
            }

            CheckReturnValueForError("Retrieve Onboard Test Info Error", responseStatus);
            return new ValueTuple<ResponseStatus, JsonMonitorSet>(responseStatus, (jsonMonitorSet));
        }

        /// <summary>
        /// Retrieves in-performance tracking counts
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and a list of JsonNVInformation. The ResponseStatus indicates 
        /// success (0) or failure (negative number). The in-performance tracking counts are populated in the list 
        /// of JsonNVInformation.</returns>
        public async Task<ValueTuple<ResponseStatus, List<JsonNVInformation>>> RetrieveInPerformanceTrackingAsync()
        {
            List<JsonNVInformation> trackingCounts = new List<JsonNVInformation>();

            AE_Services.AE_RetrieveNameValueDictionaryService readPerformanceTrackingCountsService =
                new AE_Services.AE_RetrieveNameValueDictionaryService(new RetrieveInPerformanceTrackingCountsCommand(),
                aeInterface, logger);
            await readPerformanceTrackingCountsService.ExecuteServiceAsync();
            // The tracking counts are copied as name and value pairs only when Result reports
            // success. Otherwise the list is empty.
            if (readPerformanceTrackingCountsService.Result == (int)DeviceResultCode.SUCCESS)
            {
                foreach (KeyValuePair<string, string> jsonTrackInfo in readPerformanceTrackingCountsService.ConvertedResponse.values)
                {
                    trackingCounts.Add(new JsonNVInformation(jsonTrackInfo.Key, jsonTrackInfo.Value));
                }
            }

            var responseStatus = new ResponseStatus(readPerformanceTrackingCountsService.Result);
            return new ValueTuple<ResponseStatus, List<JsonNVInformation>>(responseStatus, trackingCounts);
        }

        /// <summary>
        /// Retrieves module information
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and JsonModuleInformation. The ResponseStatus indicates success (0) or failure (negative number). The JsonModuleInformation is populated 
        /// with the module information.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonModuleInformation>> RetrieveModuleInformationAsync()
        {
            JsonModuleInformation moduleInfo = new JsonModuleInformation();

            AE_Services.AE_RetrieveModuleInformationService readModuleInformatinService =
                new AE_Services.AE_RetrieveModuleInformationService(new RetrieveModuleInformationCommand(), aeInterface, logger);
            await readModuleInformatinService.ExecuteServiceAsync();
            if (readModuleInformatinService.Result == (int)DeviceResultCode.SUCCESS)
            {
                moduleInfo = new JsonModuleInformation(readModuleInformatinService.ConvertedResponse.moduleInformation);
            }

            var responseStatus = new ResponseStatus(readModuleInformatinService.Result);
            return new ValueTuple<ResponseStatus, JsonModuleInformation>(responseStatus, (moduleInfo));
        }

        /// <summary>
        /// Gets Fuel System Status of Bank 1 and Bank 2.
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and list of System Status. The ResponseStatus indicates success (0) or failure (negative number). The list of name value pairs 
        /// contains FuelSystemStatus that is equal to the number of banks and has the bank number name and the fuel status.</returns>
        public async Task<ValueTuple<ResponseStatus, List<JsonNVInformation>>> RetrieveFuelSystemStatusAsync()
        {
            List<JsonNVInformation> fuelSystemStatus = new List<JsonNVInformation>();

            AE_Services.AE_RetrieveNameValueArrayService readFuelSystmeStatusService =
                new AE_Services.AE_RetrieveNameValueArrayService(new RetrieveFuelSystemStatusCommand(), aeInterface, logger);
            await readFuelSystmeStatusService.ExecuteServiceAsync();
            if (readFuelSystmeStatusService.Result == (int)DeviceResultCode.SUCCESS)
            {
                fuelSystemStatus = readFuelSystmeStatusService.ConvertedResponse.values;
            }

            var responseStatus = new ResponseStatus(readFuelSystmeStatusService.Result);
            return new ValueTuple<ResponseStatus, List<JsonNVInformation>>(responseStatus, fuelSystemStatus);
        }

        /// <summary>
        /// Gets O2 Test Results
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and list of JsonO2TestResults. The ResponseStatus indicates success (0) or failure (negative number). The list of JsonO2TestResults 
        /// contain the test results for 02 Sensors.</returns>
        public async Task<ValueTuple<ResponseStatus, List<JsonO2TestResults>>> RetrieveO2TestResultsAsync()
        {
            List<JsonO2TestResults> O2TestResults = new List<JsonO2TestResults>();

            AE_Services.AE_RetrieveO2TestResultsService readO2TestResultsService =
                new AE_Services.AE_RetrieveO2TestResultsService(new RetrieveO2TestResultsCommand(), aeInterface, logger);
            await readO2TestResultsService.ExecuteServiceAsync();
            if (readO2TestResultsService.Result == (int)DeviceResultCode.SUCCESS)
            {
                O2TestResults = JsonO2TestResults.GetO2TestResultsFromAeResponse(readO2TestResultsService.ConvertedResponse);
            }

            var responseStatus = new ResponseStatus(readO2TestResultsService.Result);
            return new ValueTuple<ResponseStatus, List<JsonO2TestResults>>(responseStatus, O2TestResults);
        }

        /// <summary>
        /// Ask's the AE interface for login credentials. Also used for checking linked status of the VCI to AEWS account.
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and JsonAewsLoginCredentials. 
        /// The ResponseStatus indicates success (0) or failure (negative number). 
        /// The JsonAewsLoginCredentials are populated with the username and password
        /// or stay empty if no credentials are saved in the interface.</returns>
        public async Task<ValueTuple<ResponseStatus, JsonAewsLoginCredentials>> RetrieveAewsLoginCredentials()
        {
            JsonAewsLoginCredentials credentials = new JsonAewsLoginCredentials();
            var retrieveLoginCredentialsService = new AE_Services.AE_RequestAEWSLoginCredentialsService(aeInterface, logger);
            var responseCode = await retrieveLoginCredentialsService.ExecuteServiceAsync();
            if ((int)DeviceResultCode.SUCCESS == retrieveLoginCredentialsService.Result)
            {
                credentials.username = retrieveLoginCredentialsService.ConvertedResponse.username;
                credentials.password = retrieveLoginCredentialsService.ConvertedResponse.password;
            }

            // Here the status uses the return code, while the credentials depend on Result.
            return new ValueTuple<ResponseStatus, JsonAewsLoginCredentials>(new ResponseStatus(responseCode), credentials);
        }

        /// <summary>
        /// Gets the battery voltage
        /// </summary>
        /// <returns>Returns a Tuple of ResponseStatus and the battery voltage. The ResponseStatus 
        /// indicates success (0) or failure (negative number). The battery voltage is populated.</returns>
        public async Task<ValueTuple<ResponseStatus, string>> GetBatteryVoltageAsync()
        {
            string batteryVoltage = string.Empty;

            AE_Services.AE_GetBatteryVoltageService batteryVoltageService = new AE_Services.AE_GetBatteryVoltageService(
                aeInterface, null, ServiceType.SEND_RECEIVE, 1, 0);
            int result = await batteryVoltageService.ExecuteServiceAsync();
            if (result == (int)DeviceResultCode.SUCCESS)
            {
                double voltage = 0.0;
                if (double.TryParse(batteryVoltageService.ConvertedResponse.value, out voltage))
                {
                    // The reading is rounded to two places before the offset is added. For
                    // example, 12.456 rounds to 12.46 and becomes "12.81". The format "00.00" pads
                    // a single-digit value, so 9.5 plus 0.35 gives "09.85".
                    voltage = Math.Round(voltage, 2);
                    batteryVoltage = (voltage + 0.35).ToString("00.00"); // 0.35 is added to the value as battery loses voltage during commuincation
                }
                else
                    batteryVoltage = batteryVoltageService.ConvertedResponse.value;
            }

            return new ValueTuple<ResponseStatus, string>(new ResponseStatus(result), batteryVoltage);
        }

        /// <summary>
        /// Clears the log files on the VCI
        /// </summary>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> ClearVciLogFilesAsync()
        {
            ResponseStatus responseStatus = new ResponseStatus(-1);

            AE_Services.AE_ClearLogFilesService clearLogFilesService = new AE_Services.AE_ClearLogFilesService(
                aeInterface, null);
            var response = await clearLogFilesService.ExecuteServiceAsync();

            return new ResponseStatus(response);
        }

        /// <summary>
        /// Change Device Wi-Fi Settings
        /// </summary>
        /// <param name="wifiSettings">The new WiFi Settings</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> ChangeWiFiSettingsAsync(WiFiSettings wifiSettings)
        {
            ResponseStatus responseStatus = new ResponseStatus(-1);

            AE_Services.AE_ChangeWiFiSettings changeWiFiSettingsService = new AE_Services.AE_ChangeWiFiSettings(
                wifiSettings, aeInterface, null);
            var response = await changeWiFiSettingsService.ExecuteServiceAsync();

            return new ResponseStatus(response);
        }

        /// <summary>
        /// Change Device Bluetooth Settings
        /// </summary>
        /// <param name="bluetoothSettings">The new Bluetooth Settings</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative value)</returns>
        public async Task<ResponseStatus> ChangeBluetoothSettingsAsync(BluetoothSettings bluetoothSettings)
        {
            ResponseStatus responseStatus = new ResponseStatus(-1);

            AE_Services.AE_ChangeBluetoothSettings changeBluetoothSettingServices = new AE_Services.AE_ChangeBluetoothSettings(
                bluetoothSettings, aeInterface, null);
            var response = await changeBluetoothSettingServices.ExecuteServiceAsync();

            return new ResponseStatus(response);
        }

        /// <summary>
        /// Retrieves the log files from the VCI
        /// </summary>
        /// <returns>Returns a Tuple of the result code (0 on success) and the retrieved log files</returns>
        public async Task<ValueTuple<int, JsonRetrieveLogFilesResponse>> RetrieveVciLogFilesAsync()
        {
            ResponseStatus responseStatus = new ResponseStatus(-1);
            AE_Services.AE_RetrieveLogFilesService retrieveLogFilesService = new AE_Services.AE_RetrieveLogFilesService(aeInterface, null);
            var jsonResponse = new JsonRetrieveLogFilesResponse();
            var response = await retrieveLogFilesService.ExecuteServiceAsync();
            if (response == (int)DeviceResultCode.SUCCESS)
            {
                jsonResponse = new JsonRetrieveLogFilesResponse(retrieveLogFilesService.ConvertedResponse);
            }

            return new ValueTuple<int, JsonRetrieveLogFilesResponse>(response, jsonResponse);
        }

        public void StartBatteryVoltageMonitoring()
        {
            // Calls made while monitoring is already running do nothing.
            if (readBatteryVoltageTimer == null)
            {
                // This fires once after 5 seconds. The handler rearms it, so readings are spaced
                // at least 5 seconds apart plus the time of the request itself.
                readBatteryVoltageTimer = new Timer(5000);
                readBatteryVoltageTimer.Elapsed += OnReadBatteryVoltageTimerEvent;
                readBatteryVoltageTimer.AutoReset = false;
                readBatteryVoltageTimer.Enabled = true;
            }
        }

        public void StartKeepAliveTimer()
        {
            // Calls made while a timer already exists do nothing, so repeated sensor activations
            // never stack timers.
            if (keepAliveTimer == null)
            {
                // This fires once after 2.5 seconds. The handler decides whether to rearm it based
                // on sensor activity.
                keepAliveTimer = new Timer(2500);
                keepAliveTimer.Elapsed += OnKeepAliveTimerEvent;
                keepAliveTimer.AutoReset = false;
                keepAliveTimer.Enabled = true;
            }
        }

        public void StopKeepAliveTimer()
        {
            if (keepAliveTimer != null)
                keepAliveTimer.Stop();
            // The field is set to null so that the next StartKeepAliveTimer call builds a fresh
            // timer.
            keepAliveTimer = null;
        }

        private void OnKeepAliveTimerEvent(object sender, ElapsedEventArgs e)
        {
            // The flag is reset at the end of every tick. So the timer keeps running only while at
            // least one sensor update arrives within each 2.5 second period. One silent period
            // stops the timer and drops it, and ActivateSensorsAsync must create it again.
            if (_sensorsActive) // only ping the device if sensors are still active
            {
                // On Bluetooth LE links no ping is sent, but the timer is still restarted, so the
                // sensor activity check keeps running.
                if (!_isBluetoothLE)
                {
                    DeviceKeepAlivePing();
                }
                // AutoReset is false, so each tick rearms the timer by hand. Stop followed by
                // Start restarts the full interval from now.
                keepAliveTimer?.Stop();
                keepAliveTimer?.Start();
            }
            else
            {
                keepAliveTimer?.Stop();
                keepAliveTimer = null;
            }
            // This runs on both branches, so each period starts with no sensor activity recorded.
            _sensorsActive = false;
        }

        private async void OnReadBatteryVoltageTimerEvent(object sender, ElapsedEventArgs e)
        {
            int resultCode = -1;

            // No voltage is read while a system test, an actuation, sensor streaming or a vehicle
            // connect is in progress. In that case resultCode stays -1 and the timer is simply
            // rearmed.
            if (!(_systemTestRunning || _actuationsRunning || _sensorsActive || connectingToVehicle))
            {
                var response = await GetBatteryVoltageAsync();
                resultCode = response.Item1.Code;
                if (response.Item1.Code == (int)DeviceResultCode.SUCCESS)
                {
                    // Only a successful reading passes the voltage string on. Every failure
                    // reports "NO DATA" instead.
                    OnBatteryVoltageUpdate?.Invoke(response.Item2);
                }
                else if (response.Item1.Code == (int)DeviceResultCode.RECEIVED_NO_RESP)
                {
                    // The no-response case is handled like the other failures, except that it is
                    // also written to the log.
                    logger?.Log("Read Battery Voltage no response from VCI", LogType.VCI);
                    OnBatteryVoltageUpdate?.Invoke("NO DATA");
                }
                else
                {
                    OnBatteryVoltageUpdate?.Invoke("NO DATA");
                }
            }

            // Monitoring stops for good only when the reading reports that communication with the
            // device is lost. Every other result, including a skipped reading, rearms the timer.
            // If StopBatteryVoltageMonitoring has already set the field to null, the
            // null-conditional calls do nothing.
            if (resultCode != (int)DeviceResultCode.COMM_LOST_WITH_DEVICE)
            {
                readBatteryVoltageTimer?.Stop();
                readBatteryVoltageTimer?.Start();
            }
        }

        public void StopBatteryVoltageMonitoring()
        {
            if (readBatteryVoltageTimer != null)
                readBatteryVoltageTimer.Stop();
            readBatteryVoltageTimer = null;
        }

        /// <summary>
        /// Activates specified sensors that will be updated by having autosend. The updates are
        /// received by the callback passed into the constructor
        /// </summary>
        /// <param name="paramIds">The parameter ID's representing the sensors to activate</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> ActivateSensorsAsync(List<UInt16> paramIds)
        {
            // Ids are added without duplicates. The list is updated before the command is sent and
            // is kept even if activation fails.
            foreach (UInt16 sensorIndex in paramIds)
            {
                if (!_scheduledParamIdList.Contains(sensorIndex))
                {
                    _scheduledParamIdList.Add(sensorIndex);
                }
            }
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new ActivateSensorCommand(paramIds),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            var result = await getBatteryVoltageService.ExecuteServiceAsync();
            // Keep-alive starts after every activation, whatever the result. The first tick stops
            // it again if no sensor data arrives.
            StartKeepAliveTimer();
            return new ResponseStatus(result);
        }

        /// <summary>
        /// Deactivates sensors
        /// </summary>
        /// <param name="paramIds">The parameter ID's representing the sensors to deactivate</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> DeactivateSensorsAsync(List<UInt16> paramIds)
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new DeactivateSensorCommand(paramIds),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            int result = await getBatteryVoltageService.ExecuteServiceAsync();
            // Ids are removed whatever the device's result. Ids that are not in the list are
            // ignored.
            foreach (UInt16 sensorIndex in paramIds)
            {
                _scheduledParamIdList.Remove(sensorIndex);
            }

            return new ResponseStatus(result);
        }

        /// <summary>
        /// Deactivates all active sensors
        /// </summary>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> StopAllSensorsAsync()
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new StopAllSensorsCommand(),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            var result = await getBatteryVoltageService.ExecuteServiceAsync();
            // The list is cleared whatever the device's result.
            _scheduledParamIdList.Clear(); // clear the scheduled sensor list

            return new ResponseStatus(result);
        }

        /// <summary>
        /// Pause's all active sensors
        /// </summary>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> PauseSensorsAsync()
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new PauseSensorsCommand(),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);
            // The pause-response handler resumes sensors. It is detached while this pause is sent,
            // so the reply to our own pause does not resume the sensors straight away. It is added
            // back afterwards, so pauses the device starts on its own are still resumed.
            aeInterface.OnPauseSensorsResp -= OnPauseSensorsReceived; // remove listener for resume sensors
            int result = await getBatteryVoltageService.ExecuteServiceAsync();
            aeInterface.OnPauseSensorsResp += OnPauseSensorsReceived; // re-add listener for resume sensors

            return new ResponseStatus(result);
        }

        /// <summary>
        /// Resume's all active sensors
        /// </summary>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> ResumeSensorsAsync()
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new ResumeSensorsCommand(),
                                        aeInterface, logger, ServiceType.SEND_ONLY);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Sends a response to a callback command received from the VCI
        /// </summary>
        /// <param name="command">The active callback command</param>
        /// <param name="result">The result of the command</param>
        public void IssResponse(string command, bool result)
        {
            CallbackResponseCmd response = new CallbackResponseCmd(command, result);
            aeInterface?.TransmitCommand(response.CommandJson, true);
        }

        /// <summary>
        /// Sends a response to a callback command received from the VCI
        /// </summary>
        /// <param name="command">The active callback command</param>
        /// <param name="result">The result of the command</param>
        /// <param name="data">The data of the command</param>
        public void IssAuthenticationResponse(string command, bool result, string data)
        {
            IssCallbackResponseCmd response = new IssCallbackResponseCmd(command, result, data);
            aeInterface?.TransmitCommand(response.CommandJson, true);
        }

        /// <summary>
        /// Starts activation of a bi-directional function on the module by passing a parameter ID
        /// and a value. The values and names of the parameters and values should be retrieved 
        /// through JsonSystemDiagnosticInformation (should be retrieved when connecting to a vehicle). 
        /// Bi-directional controls start by calling this function, then the hold or update function, and 
        /// then the deactivate function.
        /// </summary>
        /// <param name="index">The id of the actuation/bi-directional control</param>
        /// <param name="value">The value of the bi-directional control/actuation</param>
        public async Task<ResponseStatus> ActivateActuationAsync(UInt16 index, string value)
        {
            // Set before the command goes out, so the battery timer cannot read during the
            // actuation. Only StopAllActuationsAsync clears it. Deactivating a single actuation
            // leaves it set.
            _actuationsRunning = true; // used for silencing other sensor commands, it also stops the battery voltage timer from firing
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new ActivateActuationCommand(index, value),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Used with bi-directional function in between activation/deactivation of the bi-directional 
        /// control to update the value of the active bi-directional control/actuation
        /// </summary>
        /// <param name="index">The parameter Id of the active actuation</param>
        /// <param name="value">The value of the bi-directional control/actuation to set</param>
        public async Task<ResponseStatus> UpdateActuationAsync(UInt16 index, string value)
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new UpdateActuationCommand(index, value),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Used to deactivate an actuation/stop controlling a bi-directional control
        /// </summary>
        /// <param name="index">The parameter ID of the active actuation</param>
        public async Task<ResponseStatus> DeactivateActuationAsync(UInt16 index)
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new DeactivateActuationCommand(index),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Deactivate all running actutions
        /// </summary>
        public async Task<ResponseStatus> StopAllActuationsAsync()
        {
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new StopAllActuationsCommand(),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            var result = await getBatteryVoltageService.ExecuteServiceAsync();
            // Cleared whatever the result of the stop command, so battery monitoring resumes even
            // if the device rejected it.
            _actuationsRunning = false;

            return new ResponseStatus(result);
        }

        /// <summary>
        /// Sends User Selection of tex box updates from user
        /// </summary>
        /// <param name="systemTestUserInputCommand">SystemTestUserInputCommand</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> SystemTestUserInputUpdateAsync(SystemTestUserInputCommand systemTestUserInputCommand)
        {

            logger?.Log($"Updating System Test based on user input" , LogType.VCI);
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(systemTestUserInputCommand,
                                        aeInterface, logger, ServiceType.SEND_ONLY);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Sends User Selection of combo box updates from user
        /// </summary>
        /// <param name="selectedComboboxIndex">The selected combo box index</param>
        /// <returns>Returns a ResponseStatus indicating success (0) or error (negative number)</returns>
        public async Task<ResponseStatus> SystemTestComboBoxSelectionUpdateAsync(string selectedComboboxIndex)
        {

            SystemTestSelectionCommand setCommand = new SystemTestSelectionCommand(selectedComboboxIndex);
            logger?.Log("User combobox selection index: " + selectedComboboxIndex, LogType.VCI);
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(setCommand,
                                        aeInterface, logger, ServiceType.SEND_ONLY);

            return new ResponseStatus(await getBatteryVoltageService.ExecuteServiceAsync());
        }

        /// <summary>
        /// Starts the activation of a system test based on the index passed in. The indexes and names of the 
        /// system tests should be retrieved through JsonSystemDiagnosticInformation once connected to the 
        /// current system. 
        /// </summary>
        /// <param name="indexString">The index of the system test to activate</param>
        public async Task<ResponseStatus> ActivateSystemTestAsync(string indexString)
        {
            logger?.Log("Activating system test with index: " + indexString, LogType.VCI);
            // Graphing tests get the rate-limited display handler, and all others get the direct
            // one. The index must parse as a ushort and be within the connected system's test
            // list. With no connected system, the null-conditional chain gives false and the
            // direct handler is used.
            if (_connectedSystemInfo?.DiagnosticInformation.system_tests[ushort.Parse(indexString)].supports_graphing ?? false)
            {
                _graphingSysTestUpdateTimer = DateTime.Now;
                // This handler stays attached until ActivateSystemTestRespCallback removes both
                // handler kinds when the test finishes.
                aeInterface.OnUpdateSystemTest += new AE_Client.SystemTestDisplayUpdate(UpdatePowerBalanceTest);
            }
            else
            {
                aeInterface.OnUpdateSystemTest += new AE_Client.SystemTestDisplayUpdate(UpdateSystemTest);
            }

            // Set before the test starts, so the battery timer stays quiet for the whole test. It
            // is cleared in ActivateSystemTestRespCallback.
            _systemTestRunning = true; // used for silencing other sensor commands, it also stops the battery voltage timer from firing
            AE_Services.AE_ActivateSystemTestService activateSystemTestService = new AE_Services.AE_ActivateSystemTestService(
                ushort.Parse(indexString), aeInterface, null);

            return new ResponseStatus(await activateSystemTestService.ExecuteServiceAsync());
        }

        /// <summary>
        /// This function is used to deactivate an active system test 
        /// </summary>
        public async Task<ResponseStatus> DeactivateSystemTestAsync()
        {
            logger?.Log("Deactivating running system test", LogType.VCI);
            AE_Services.AE_Service getBatteryVoltageService = new AE_Services.AE_Service(new DeactivateSystemTestCommand(),
                                        aeInterface, logger, ServiceType.SEND_RECEIVE);

            int result = await getBatteryVoltageService.ExecuteServiceAsync();

            return new ResponseStatus(result)
            {
                Message = ((result == (int)DeviceResultCode.SUCCESS) ?
                    "System test successfully deactivated" : "System test could not be deactivated")
            };
        }

        private void OnSensorUpdateReceived(SensorUpdateResponse sensorsUpdate)
        {
            // Marks that sensor data has arrived since the last keep-alive tick. The keep-alive
            // handler reads this flag and then resets it. The battery voltage timer also skips its
            // reading while the flag is set.
            _sensorsActive = true;
            // process updates
            foreach (AE_ResponseSensorResult AE_sensorResult in sensorsUpdate.sensors)
            {
                // An empty text value falls back to the numeric reading, so every update carries
                // display text.
                if (AE_sensorResult.text == null || AE_sensorResult.text.Equals(string.Empty))
                {
                    AE_sensorResult.text = AE_sensorResult.number;
                }

                JsonSensorUpdate jsonSensorResult = new JsonSensorUpdate(AE_sensorResult);
                _updatedParameterList.Add(jsonSensorResult);
            }

            // A batch goes to the application once it holds at least three updates, or at least as
            // many updates as there are scheduled sensor ids. For example, with two sensors
            // scheduled, two single-sensor updates are enough to flush. With an empty schedule,
            // every update flushes at once. The list is cleared only after the wrapper has raised
            // the event, so handlers receive the shared list itself and must not keep a reference
            // to it.
            if ((_updatedParameterList.Count >= 3) || (_updatedParameterList.Count >= _scheduledParamIdList.Count))
            {
                OnSensorReceivedWrapper(_updatedParameterList);
                _updatedParameterList.Clear();
            }
        }

        /// <summary>
        /// Any pause notice seen while the handler is attached is answered with an immediate
        /// resume.
        /// </summary>
        private async void OnPauseSensorsReceived(object sender, EventArgs e)
        {
            await ResumeSensorsAsync();
        }

        private void OnUpdateSensorInfoReceived(object sender, List<ResponseSensor> updatedSensorInfoList)
        {
            List<JsonSensorDefinition> jsonSensorDefinitions = new List<JsonSensorDefinition>();
            foreach (ResponseSensor sensor in updatedSensorInfoList)
            {
                jsonSensorDefinitions.Add(new JsonSensorDefinition(sensor));
            }

            OnJsonSensorInfoUpdate?.Invoke(this, jsonSensorDefinitions);
        }

        private void OnInterruptCurrentProcessResponseReceived(object sender, string result)
        {
            OnInterruptCurrentProcessResponse?.Invoke(this, result);
        }

        // Accessible for testing
        protected virtual void OnSensorReceivedWrapper(List<JsonSensorUpdate> jsonResultsList)
        {
            OnJsonSensorUpdate?.Invoke(this, jsonResultsList);
        }

        protected void IssCallbackReceived(string command, string jsonData)
        {
            OnIssCallbackReceived?.Invoke(command, jsonData);
        }

        private void OnAewsCallbackCmdReceived(string command, string jsonData)
        {
            OnAewsCallbackReceived?.Invoke(command, jsonData);
        }

        protected void DtcProgressUpdate(DtcProgressUpdateResponse dtcProgress)
        {
            if (OnDtcUpdateReceived != null)
            {
                // Progress updates with no system name, a single space as the name, or a Current
                // value of zero are dropped before any filtering.
                if (dtcProgress.system == null || dtcProgress.system.Equals(string.Empty) || dtcProgress.system.Equals(" ") || dtcProgress.Current == 0)
                {
                    return; // Invalid or bogus response
                }

                // In single-system mode, progress for the connected system is reported as step 1
                // of 1, whatever index the device sent.
                if (_dtcScanningSystems.Equals("current") && dtcProgress.system.Equals(ConnectedSystem))
                {
                    dtcProgress.cur_index = "1";
                    dtcProgress.max_index = "1";
                }
                // In "all" mode every system's progress is forwarded. In "current" mode only
                // updates for the connected system are forwarded. Progress for other systems is
                // dropped.
                if (_dtcScanningSystems.Equals("all") || (_dtcScanningSystems.Equals("current") && ConnectedSystem.Equals(dtcProgress.System)))
                {
                    OnDtcUpdateReceived.Invoke(new JsonDtcProgressUpdate(dtcProgress));
                }
            }
        }

        private void EnhancedFFProgressUpdate(object sender, NotifyUpdate ffNotifyUpdate)
        {
            OnFreezeFrameNotifyUpdate?.Invoke(this, ffNotifyUpdate.display_window);
        }

        private void DisableActuation(string indexString)
        {
            OnDisableActuationReceived?.Invoke(indexString);
        }

        /// <summary>
        /// System Test response callback function has been received. This callback is called when the system test
        /// has finished running. System Test is no longer active when this callback is received.
        /// </summary>
        protected void ActivateSystemTestRespCallback(ResponseActivateSystemTest activateSystemTestResp)
        {
            // The test is over once this response arrives, so the battery timer may read again.
            _systemTestRunning = false; // used for silencing other sensor commands, it also stops the battery voltage timer from firing
            OnUpdateSystemTest?.Invoke(activateSystemTestResp.command, activateSystemTestResp.final_msg, activateSystemTestResp.result);

            // Delegates made from the same method and instance compare equal, so removing new
            // wrappers detaches the handlers added at activation. Removing one that was never
            // added does nothing.
            aeInterface.OnUpdateSystemTest -= new AE_Client.SystemTestDisplayUpdate(UpdatePowerBalanceTest);
            aeInterface.OnUpdateSystemTest -= new AE_Client.SystemTestDisplayUpdate(UpdateSystemTest);
        }

        /// <summary>
        /// System Test display Update callback function
        /// This callback function is called if the update response is supported for graphing
        /// For graphing updates are received as fast as 50ms and it can be problematic for display (lagging graphing information).
        /// To counteract this a 450 ms timer is set to rate limit and smooth the information output in the display window.
        /// </summary>
        protected void UpdatePowerBalanceTest(ResponseUpdateSystemTestDisplay updateSystemTestResp)
        {
            // Updates are forwarded at most about once every 450 ms. Anything that arrives sooner
            // is dropped, not queued. For example, with updates every 50 ms, roughly one in nine
            // reaches the display.
            TimeSpan duration = System.DateTime.Now - _graphingSysTestUpdateTimer;

            if (OnUpdateSystemTest != null && duration.TotalMilliseconds > 450)
            {
                _graphingSysTestUpdateTimer = System.DateTime.Now;
                // Graphing updates carry an empty result. Only the final test response supplies
                // one.
                OnUpdateSystemTest?.Invoke(updateSystemTestResp.command, updateSystemTestResp.message, "");
            }
        }

        /// <summary>
        /// System Test display Update callback function
        /// For updates of maximum frequency, this callback is received every 70ms
        /// </summary>
        protected void UpdateSystemTest(ResponseUpdateSystemTestDisplay updateSystemTestResp)
        {
            if (OnUpdateSystemTest != null)
            {
                OnUpdateSystemTest.Invoke(updateSystemTestResp.command, updateSystemTestResp.message, "");
            }
        }

        /// <summary>
        /// SystemTest Combobox Update Callback function
        /// - this allows multiple system test combobox updates will in the middle of a system test.
        /// </summary>
        /// <param name="updateSystemTestComboBox">SystemTestComboBox object</param>
        /// <returns>Returns NA(void)</returns>
        protected void UpdateSystemTestComboBoxCallback(SystemTestComboBox updateSystemTestComboBox)
        {
            OnUpdateSystemTestComboBox?.Invoke(updateSystemTestComboBox);
        }

        protected void SetupSystemTestGraphingCallback(string setupSystemTestGraphingResp)
        {
            OnSystemTestGraphingSetup?.Invoke(setupSystemTestGraphingResp);
        }

        /// <summary>
        /// This is async void, so callers continue before the heartbeat check on the no-response
        /// path finishes. Exceptions thrown here cannot be caught by callers.
        /// </summary>
        protected async void CheckReturnValueForError(string messageboxTitle, ResponseStatus responseStatus)
        {
            if (responseStatus.Code != (int)DeviceResultCode.SUCCESS)
            {
                // A lost-communication code ends the session through ConnectionLostCallback
                // instead of showing a box.
                if ((int)DeviceResultCode.COMM_LOST_WITH_DEVICE == responseStatus.Code)
                {
                    ConnectionLostCallback(this, "Bluetooth communications lost with VCI. To avoid this error, disconnect from the VCI before removing it from the vehicle connector.");
                }
                else if ((int)DeviceResultCode.RECEIVED_NO_RESP == responseStatus.Code)
                {
                    // A missing reply is checked with a heartbeat. The error box is shown only if
                    // the device still answers. Otherwise the session is ended.
                    var response = await DeviceCommCheckAsync();
                    if (response == (int)DeviceResultCode.SUCCESS)
                    {
                        var messageResp = new MessageResponse();
                        messageResp.message = responseStatus.Message;
                        messageResp.title = messageboxTitle;
                        DisplayMessageBoxCallback(messageResp);
                    }
                    else
                    {
                        ConnectionLostCallback(this, "Bluetooth communications lost with VCI. To avoid this error, disconnect from the VCI before removing it from the vehicle connector.");
                    }
                }
                else
                {
                    var messageResp = new MessageResponse();
                    messageResp.message = responseStatus.Message;
                    messageResp.title = messageboxTitle;
                    DisplayMessageBoxCallback(messageResp);
                }
            }
            else if (responseStatus.Message == "Unable to clear Emissions Related Systems")
            {
                var messageResp = new MessageResponse();
                messageResp.message = responseStatus.Message;
                messageResp.title = messageboxTitle;
                DisplayMessageBoxCallback(messageResp);
            }

            // The duplicate-message list is cleared after each checked operation, so suppression
            // of repeats lasts for one operation.
            receivedErrorMessageCallbackList.Clear();
        }

        protected void DisplayMessageBox(MessageResponse messageResp)
        {
            if (messageResp != null)
            {
                // A message already shown during this operation, or one of the key-cycle prompts,
                // is acknowledged at once with "0". The user does not see it again.
                if (receivedErrorMessageCallbackList.Contains(messageResp.message) ||
                    messageResp.message.ToLower().Contains("cycle the ignition key to complete process") ||
                    messageResp.message.ToLower().Contains("the vehicle needs to have the key cycled off for ten seconds first"))
                {
                    SendMessageResponse sendMessageResp = new SendMessageResponse("0");
                    aeInterface?.TransmitCommand(sendMessageResp.CommandJson, true);
                    return;
                }
                else if (messageResp.message.ToLower().Contains("Unable to clear Emissions Related Systems".ToLower()))
                {
                    unableToClearEmissionRelatedDtcsMessageReceived = true;
                    SendMessageResponse sendMessageResp = new SendMessageResponse("0");
                    aeInterface?.TransmitCommand(sendMessageResp.CommandJson, true);
                    return;
                }

                // Messages are remembered for duplicate suppression only outside actuations and
                // system tests. During those, the same text may need to be shown again.
                // CheckReturnValueForError clears this list.
                if (!_actuationsRunning && !_systemTestRunning)
                {
                    receivedErrorMessageCallbackList.Add(messageResp.message);
                }
                // A connect failure is not shown here. It only sets the flag and rewrites the
                // title and text. ConnectToVehicleAsync then replaces the text with its own
                // guidance and reports it through CheckReturnValueForError. No acknowledgement is
                // sent on this path.
                if (messageResp.message.ToLower().Contains("communications could not be established with the controller"))
                {
                    vehicleConnectionFailedMessageReceived = true;
                    messageResp.title = "Vehicle Connection Failed";
                    messageResp.message = messageResp.message.Replace("controller", "system");
                    return;
                }

                // The device's "display_" prefix is stripped so the application sees plain box
                // types. A device "question_box" becomes the application's "yes_no_question_box".
                messageResp.message_type = messageResp.message_type.Replace("display_", string.Empty);
                if (messageResp.message_type.Equals("question_box"))
                {
                    messageResp.message_type = "yes_no_question_box";
                }
                DisplayMessageBoxCallback(messageResp);
            }

            // Question and warning boxes are not acknowledged automatically. The reply comes later
            // through SendQuestionResponse with the user's answer. Every other shown message is
            // acknowledged with "0" straight away, so the device does not stay blocked.
            if (aeInterface != null &&
                !(messageResp.message_type.Equals("yes_no_question_box")
                || messageResp.message_type.Equals("warning_box"))
                )
            {
                SendMessageResponse response = new SendMessageResponse("0");
                aeInterface?.TransmitCommand(response.CommandJson, true);
            }
        }

        protected void DisplayMessageBoxCallback(MessageResponse messageResp)
        {
            if (messageResp != null)
            {
                OnDisplayMessageBox?.Invoke(messageResp);
            }
        }

        protected void DisplayPleaseWaitMessage(AE_PleaseWaitResponse pleaseWaitResp)
        {
            OnDisplayPleaseWait?.Invoke(new JsonPleaseWait(pleaseWaitResp));
        }

        protected void ConnectSystemProgressUpdate(string systemProgressUpdate)
        {
            if (OnSystemConnectUpdate != null)
            {
                OnSystemConnectUpdate.Invoke(systemProgressUpdate);
            }
        }

        /// <summary>
        /// This is async void and runs from device events. The session ends, timers stop and
        /// reading stops before the application is told, so no further device callbacks arrive
        /// during that notification.
        /// </summary>
        protected async void ConnectionLostCallback(object sender, string statusMessage)
        {
            await EndSessionAsync();
            logger?.Log($"OnConnectionLost Invoked from AE_VehicleConnection", LogType.VCI);
            OnConnectionLost?.Invoke(statusMessage);
        }
    }
}
