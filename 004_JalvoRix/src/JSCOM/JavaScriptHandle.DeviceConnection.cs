/*
 * Handles the device-connection events sent from the JavaScript side of a web view, and sends each
 * result back through CallJavaScriptEvent under the same event name. HandleDeviceConnectionEvent
 * switches on the event name and calls the device-connection service, the settings stores, the
 * VehicleInterface created on connect, or the enhanced connection. Most cases check
 * VehicleInterface, which is created by conn_connect_device and cleared by conn_disconnect_device,
 * so connecting has to come first. The _vciInfoEvent started in conn_device_init is finished and
 * posted only by a later conn_get_settings, and the static CloudEventLogInfo.VciVersion is set
 * there and cleared on disconnect. The two static-style helpers at the end run MAUI calls on the
 * main thread and hand the outcome back through a TaskCompletionSource.
 */
using Dynamsoft.CaptureVisionRouter.Maui;
using JalvoRix.Model;
using JalvoRix.Util;
using JalvoRix.Views;
using JalvoRix.Views.BarcodeScanPage;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Newtonsoft.Json;
using SkiaSharp;
using System.Diagnostics;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;
using WebView = Microsoft.Maui.Controls.WebView;

namespace JalvoRix.JSCOM
{
    public partial class JavaScriptHandle
    {
        /// <summary>
        /// Event names not matched by any case fall through the switch silently, so the JavaScript
        /// caller gets no reply for them. Each handled case builds its own response object.
        /// </summary>
        public async Task HandleDeviceConnectionEvent(EventObject eventObj)
        {
            switch(eventObj.eventName)
            {
                case "conn_get_devices":
                   (var obdDevices, bool haveBTPermission) = await _deviceConnection.GetAvailableDevices();
                    if (!haveBTPermission)
                    {
                        // The dialog runs on the main thread, and the lambda awaits the alert.
                        // This means the handler does not send the device list until the user has
                        // dismissed the dialog.
                        await MainThread.InvokeOnMainThreadAsync(async () =>
                        {
                            if (!_btPermissionsDiaglogDisplayed)
                            {
                                // The flag is set before the alert is awaited and is not reset in
                                // this method. Later conn_get_devices calls therefore skip the
                                // dialog even while permission is still missing.
                                _btPermissionsDiaglogDisplayed = true;

                                if ( DeviceInfo.Platform == DevicePlatform.WinUI)
                                {
                                    // On Windows only a single OK button is shown, because no
                                    // settings page is opened from here.
                                    await Application.Current.Windows[0].Page.DisplayAlertAsync("Bluetooth Access Disabled", "To enable Bluetooth access for your VCI devices, go to settings and enable Nearby devices for the CYMERIO App", "OK");
                                }
                                else if(await Application.Current.Windows[0].Page.DisplayAlertAsync("Bluetooth Access Disabled", "To enable Bluetooth access for your VCI devices, click on the Settings button and enable Nearby devices for the CYMERIO App under permissions", "Settings","OK") )
                                {
                                    // The two-button alert returns true only for the accept
                                    // button, labelled Settings here, so the app settings page
                                    // opens only when the user picks it.
                                    AppInfo.ShowSettingsUI();
                                }
                            }
                        });
                        
                    }

                    //add demo devices if the setting is set
                    if (_diagSettings.DiagnosticSettings.showDemoDevices)
                    {
                        // Demo devices are appended after discovery, so they pass through the same
                        // nickname and last-connect-date loop below as real devices.
                        obdDevices.AddRange(GetDemoDevices());
                    }

                    foreach (var device in obdDevices)
                    {
                        //set the nickname and lastconnect date
                        device.Nickname = _settings.GetDeviceNickName(device.Address, device.Name);
                        // Both values come from stored settings keyed by the device address. A
                        // device seen for the first time gets whatever defaults those getters
                        // return.
                        device.LastConnectDate = _settings.GetLastConnectDate(device.Address);

                        //Fix problem with name showing as 'Bluez 5.33' instead of 'OBDLink MX+'
                        if(device.Nickname.ToLower().Equals("bluez 5.33") && !device.Name.ToLower().Equals("bluez 5.33"))
                        {
                            // The replacement only happens when the real device name differs from
                            // that stored nickname. It is written back to settings, so the swap is
                            // done once per address rather than on every refresh.
                            device.Nickname = device.Name;
                            _settings.SetDeviceNickName(device.Address, device.Name);
                        }
                    }
                    string devicesJson = obdDevices.ToJson();
                    // The list is serialized to a JSON string and wrapped in a JsonResponse before
                    // being sent to the page.
                    await CallJavaScriptEvent("conn_get_devices",new JsonResponse(devicesJson));
                    break;
                case "conn_rename_device":
                    //update a nickname setting
                    var device2 = JsonConvert.DeserializeObject<JsonObdDevice>(eventObj.data);
                    // The payload is a serialized JsonObdDevice, and only its Address and Nickname
                    // are used. The reply is always 0 because no failure is reported back from the
                    // settings store.
                    _settings.SetDeviceNickName(device2.Address, device2.Nickname);
                    await CallJavaScriptEvent("conn_rename_device", new JsonResponse(0));
                    break;
                case "conn_connect_device":
                    // Every new connection attempt clears the quick-scan mode flag.
                    _quickScan = false;
                    JsonObdDevice device3 = JsonConvert.DeserializeObject<JsonObdDevice>(eventObj.data);
                    // The description joins the name, ObdType and ConnectMethod with spaces. It is
                    // used both for cloud logging and as VehicleInterface.DeviceDescription.
                    string deviceDescription = $"{device3.Name} {device3.ObdType} {device3.ConnectMethod}";
                    int response = 0;
                    // A result of 0 means success. Any other value is treated as a failure by the
                    // branches below.
                    response = await _deviceConnection.CreateConnection(device3);
                    
                    string connecteResult = response == 0 ? "true" : "false";
                    _logger?.LogInformation("CreateConnection result: {Result}", connecteResult);
                    

                    //send to cloud logging
                    if (!device3.Name.ToLower().Contains("demo"))
                    {
                        // The cloud event carries the raw result from CreateConnection. It is
                        // posted before that result is replaced by 262 on failure.
                        var logEvent = new CloudEventLogInfo("vci_connect", response);
                        logEvent.Add("device_description",deviceDescription);
                        // An Ftdi ObdType is logged as "AE_VCI", and every other type as "OBD_MX".
                        string deviceTpe = device3.ObdType == ObdType.Ftdi ? "AE_VCI" : "OBD_MX";
                        logEvent.Add("device_type", deviceTpe);
                        await logEvent.PostCloudLogEvent();
                    }


                    // On success the last-connect date is stored and copied onto the device. The
                    // device is then converted into the device type the interface factory takes.
                    if (response == 0)
                    {
                        //update lastconnection form json device returned
                        device3.LastConnectDate = _settings.SetLastConnectDate(device3.Address);
                        //create and set VehicleInterface
                        var deviceObd = JsonObdDevice.GetObdDeviceFromJsonDevice(device3);
                        var loggingAdapter = _provider!.GetService<VcommLoggingAdapter>();
                        // Assigning a new interface here does not detach handlers from any
                        // interface that is already set. It is only cleared by
                        // conn_disconnect_device.
                        VehicleInterface = VehicleInterfaceFactory.GetInterface(deviceObd, loggingAdapter);
                        //hook up any events that we want for the interface
                        VehicleInterface.OnBatteryVoltageUpdate += VehicleConnection_OnBatteryVoltageUpdated;
                        VehicleInterface.OnSystemConnectUpdate += VehicleConnection_OnSystemConnectUpdateReceived;
                        VehicleInterface.OnDtcUpdateReceived += VehicleConnection_OnDtcUpdateReceived;
                        VehicleInterface.OnDisplayMessageBox += VehicleConnection_OnMessageEventReceived;
                        VehicleInterface.OnDisplayPleaseWait += VehicleConnection_OnPleaseWaitMessageReceived;
                        VehicleInterface.OnIssCallbackReceived += VehicleConnection_OnIssCallbackReceived;
                        VehicleInterface.OnAewsCallbackReceived += VehicleInterface_OnAewsCallbackReceived;
                        VehicleInterface.OnJsonSensorInfoUpdate += VehicleConnection_OnUpdateSensorsReceived;
                        VehicleInterface.OnUpdateSystemTest += VehicleConnection_OnUpdateSystemTestReceived;
                        VehicleInterface.OnUpdateSystemTestComboBox += VehicleConnection_OnUpdateSystemTestComboBoxReceived;
                        VehicleInterface.OnSystemTestGraphingSetup += VehicleConnection_OnUpdateSetupSystemTestGraphingReceived;
                        // OnConnectionLost is the only handler that conn_disconnect_device
                        // detaches before ending the session.
                        VehicleInterface.OnConnectionLost += VehicleConnection_OnConnectionLost;
                        VehicleInterface.OnInterruptCurrentProcessResponse += VehicleConnection_OnInterruptCurrentProcess;
                        VehicleInterface.OnDisableActuationReceived += VehicleConnection_OnDisableActuationReceived;
                        VehicleInterface.DeviceDescription = deviceDescription;

                        //hookup the liveDataManager calls while connected to a vehicle if we have a liveDataManager
                        if (_liveDataManager != null)
                        {
                            // The live data manager receives sensor updates and connection-lost
                            // notices straight from the interface. This only applies if the
                            // manager existed when the connection was made.
                            VehicleInterface.OnJsonSensorUpdate += _liveDataManager.VehicleConnection_OnSensorsUpdateReceived;
                            VehicleInterface.OnConnectionLost += _liveDataManager.VehicleConnection_OnConnectionLost;
                        }
                        
                    }
                    else
                    {
                        // Any nonzero result from CreateConnection is sent to JavaScript as the
                        // fixed code 262, so the page sees one failure code whatever the cause.
                        response = 262;
                    }

                    await CallJavaScriptEvent("conn_connect_device", new JsonResponse(response));
                    break;
                case "conn_set_parameter_units":
                    // With no interface, a -1 status with an explanatory message is returned
                    // instead of throwing. The same pattern is used by the other
                    // interface-dependent cases below.
                    var responseStatus = VehicleInterface == null ?
                        new ResponseStatus(-1) { Message= "Vehicle Interface is null" } :
                        await VehicleInterface.SetParameterUnitsAsync(eventObj.data);

                    // Listeners are notified of the new units even when there is no interface to
                    // apply them to.
                    OnUnitsSettingUpdated?.Invoke(this, eventObj.data);
                    await CallJavaScriptEvent("conn_set_parameter_units", new JsonResponse(responseStatus));
                    break;
                case "conn_update_active_parameter_units":
                    // The payload is deserialized into UpdateSensorUnits before being passed to
                    // the interface, unlike conn_set_parameter_units, which passes the raw string.
                    var sensorUnits = JsonConvert.DeserializeObject<UpdateSensorUnits>(eventObj.data);
                    responseStatus = VehicleInterface == null ?
                        new ResponseStatus(-1) { Message = "Vehicle Interface is null" } :
                        await VehicleInterface.ChangeActiveSensorsUnitsAsync(sensorUnits);

                    await CallJavaScriptEvent("conn_update_active_parameter_units", new JsonResponse(responseStatus));
                    break;
                case "conn_disconnect_device":
                    if(VehicleInterface != null)
                    {
                        VehicleInterface.OnConnectionLost-= VehicleConnection_OnConnectionLost;
                        // The session is ended before the reference is cleared. After this,
                        // conn_is_connected reports false and interface-dependent events return
                        // -1.
                        await VehicleInterface.EndSessionAsync();
                        VehicleInterface = null;
                        
                    }
                    
                   // The VCI version used by cloud logging is cleared on every disconnect, even
                   // when no interface was set. conn_get_settings sets it again.
                   CloudEventLogInfo.VciVersion = String.Empty;
                   await CallJavaScriptEvent("conn_disconnect_device", new JsonResponse(0));
                    break;
                case "conn_device_init":
                    // The interface returns a status plus device details. Without an interface,
                    // the details are null and only the -1 status is sent.
                    var jsonResponse = VehicleInterface == null ?
                        (new ResponseStatus(-1), null) :
                        await VehicleInterface.InitDiagnosticInterfaceAsync();

                    var initJsonResponse = new JsonResponse(jsonResponse.Item1);
                    // Device details are serialized into the data field only when present, so a
                    // failed init sends null data.
                    initJsonResponse.data = jsonResponse.Item2 != null ? jsonResponse.Item2.ToJson():null;

                    //send to cloud logging
                    var logEventInit = new CloudEventLogInfo("init_vci",jsonResponse.Item1.Result);
                    logEventInit.Add("error_message", jsonResponse.Item1.Message);
                    // A fresh vci_info event is started on every init, even a failed one. It is
                    // completed and posted by a later conn_get_settings.
                    _vciInfoEvent = new CloudEventLogInfo("vci_info");
                    if(jsonResponse.Item1.Code == 0)
                    {
                        // The serial number is recorded on both the init event and the pending
                        // vci_info event only when the status code is 0.
                        logEventInit.Add("serial_number", jsonResponse.Item2.SerialNumber);
                        _vciInfoEvent.Add("serial_number", jsonResponse.Item2.SerialNumber);
                    }
                    await logEventInit.PostCloudLogEvent();
                    

                    await CallJavaScriptEvent("conn_device_init", initJsonResponse);

                    break;
                case "conn_authorize_device":
                    responseStatus = VehicleInterface == null ?
                        new ResponseStatus(-1) { Message = "Vehicle Interface is null" } :
                        await VehicleInterface.AuthorizeDeviceAsync(eventObj.data);
                    
                    


                    await CallJavaScriptEvent("conn_authorize_device", new JsonResponse(responseStatus));
                    break;
                case "conn_deauthorize_device":
                    // A null or empty payload is replaced by a fixed default payload before
                    // deauthorization is requested.
                    string uod = eventObj.data == null || eventObj.data == string.Empty ? "<DEAUTHORIZATION_PAYLOAD>" : eventObj.data;
                    
                    responseStatus = VehicleInterface == null ?
                        new ResponseStatus(-1) { Message = "Vehicle Interface is null" } :
                        await VehicleInterface.DeauthorizeDeviceAsync(uod);
                    
                    await CallJavaScriptEvent("conn_deauthorize_device", new JsonResponse(responseStatus));

                    break;
                case "conn_get_settings":
                    string deviceSettingsJson = String.Empty;

                    var deviceSettingsJsonResponse = VehicleInterface == null ?
                        (new ResponseStatus(-1), null) :
                        await VehicleInterface.GetDeviceSettingsAsync();

                    

                    // A successful settings read triggers a web-service login using the enhanced
                    // connection. This happens before the settings are sent back.
                    if (deviceSettingsJsonResponse.Item1.Result)
                    {
                        //login to the cymerio web service
                        await BelroVioWebServerLogin(EnhancedVehicleConnection);
                    }

                    if (deviceSettingsJsonResponse.Item2 != null)
                    {
                        //set the native sofwtare version:
                        string newSoftwareVersion = await _vciManager.GetActiveVciSoftwareVersionAsync();
                        // When the VCI manager reports no active software version (null or empty),
                        // the device's own ScantoolVersion is used. The available and current
                        // versions then match.
                        if(newSoftwareVersion == null || newSoftwareVersion.Equals(string.Empty))
                        {
                            newSoftwareVersion = deviceSettingsJsonResponse.Item2.ScantoolVersion;
                        }
                        deviceSettingsJsonResponse.Item2.AvailableScantoolVersion = newSoftwareVersion;
                        // When the shell reports sandbox mode, the reported ScantoolVersion is
                        // overwritten with a fixed string. This happens after
                        // AvailableScantoolVersion has already been set.
                        if (((Application.Current.Windows[0].Page) as AppShell)?.IsSandboxEnabled == true)
                        {
                            deviceSettingsJsonResponse.Item2.ScantoolVersion = "22.3.2439.2 Debug";
                        }

                        //Serialize to a json string
                        deviceSettingsJson = deviceSettingsJsonResponse.Item2.ToJson();
                    }


                    var deviceSettingsResponse = new JsonResponse(deviceSettingsJsonResponse.Item1);
                    deviceSettingsResponse.data = deviceSettingsJson;

                    // If no settings were returned, the version is empty. VciVersion is then
                    // cleared, and a pending vci_info event is still posted with an empty version.
                    var scantoolVersion = deviceSettingsJsonResponse.Item2?.ScantoolVersion ?? String.Empty;
                    CloudEventLogInfo.VciVersion = scantoolVersion;
                    // The pending event is posted and cleared only when the version does not
                    // contain "dev", compared in lowercase. Otherwise it stays pending and a later
                    // conn_get_settings can post it.
                    if (_vciInfoEvent != null && !scantoolVersion.ToLower().Contains("dev"))
                    {
                        _vciInfoEvent.Add("software_version", scantoolVersion);
                        _vciInfoEvent.Add("interface_version", deviceSettingsJsonResponse.Item2?.DiagnosticInterfaceVersion);
                        _vciInfoEvent.Add("protocol_version", deviceSettingsJsonResponse.Item2?.ProtocolVersion);
                        await _vciInfoEvent.PostCloudLogEvent();
                        _vciInfoEvent = null;
                    }
                    //send unit settings to the diagnostic interface
                    string parameterUnits = _diagSettings.DiagnosticSettings != null ? _diagSettings.DiagnosticSettings.parameterUnits : "English";
                    if (VehicleInterface != null)
                    {
                        await VehicleInterface.SetParameterUnitsAsync(parameterUnits);
                    }
                    OnUnitsSettingUpdated?.Invoke(this,parameterUnits);    

                    await CallJavaScriptEvent("conn_get_settings", deviceSettingsResponse);
                    break;
                case "conn_retrieve_vci_log_files":
                    // The reply always carries a log-file object in data, starting empty, so the
                    // page gets the same shape on failure.
                    var vciLogFile = new JsonVciLogFile();
                    var retrieveLogFilesResponse = new Response() { errorMessage = "No Data or Not Supported" };
                    retrieveLogFilesResponse.data = vciLogFile;

                   (int result, JsonRetrieveLogFilesResponse? rvciLogFile) = await RetrieveVciLogFilesAsync();

                    if (rvciLogFile != null && result == 0)
                    {
                        // The raw file bytes are turned into a string by the data manager before
                        // being placed in the reply, because the page receives JSON.
                        var smString = _dataMngr.GetBinaryFileInfoString(rvciLogFile.filedata);
                       
                        retrieveLogFilesResponse.errorMessage = "Success";
                        retrieveLogFilesResponse.result = true;
                        vciLogFile = new JsonVciLogFile() { filename = rvciLogFile.filename, filedata =  smString };
                        retrieveLogFilesResponse.data = vciLogFile;
                    }

                    await CallJavaScriptEvent("conn_retrieve_vci_log_files", retrieveLogFilesResponse);
                    break;
                case "conn_save_vci_log_files":
                    // Saving uses the same retrieval as conn_retrieve_vci_log_files but writes the
                    // bytes to a file instead of returning them.
                    var saveLogFilesResponse = new Response() { errorMessage = "No Data or Not Supported", result = false};
                    (result, rvciLogFile) = await RetrieveVciLogFilesAsync();

                    if (rvciLogFile != null && result == 0)
                    {

                        var fileInfo = new JalvoRix.Model.FileInfo()
                        {
                            ContentType = "application/octet-stream",
                            ContentTypeTitle = "VCI Log File",
                            FileData = rvciLogFile.filedata.ToArray(),
                            FileName = rvciLogFile.filename
                        };

                        if (_resources != null)
                        {
                            // Success is recognised only by an exact, case-sensitive "Success"
                            // string from SaveFileAsync. Any other result leaves the failure
                            // response unchanged.
                            string saveResult = await _resources.SaveFileAsync(fileInfo);
                            if (saveResult.Equals("Success"))
                            {
                                saveLogFilesResponse.errorMessage = "Success";
                                saveLogFilesResponse.result = true;
                                // On success no file data is sent back, because the file has been
                                // saved locally.
                                saveLogFilesResponse.data = null;
                            }
                        }
                    }

                    await CallJavaScriptEvent("conn_save_vci_log_files", saveLogFilesResponse);
                    break;
                case "conn_upload_vci_log_files":
                    {
                        // Uploading is delegated entirely to ProcessVCILogFilesAsync, and its
                        // result object is forwarded unchanged.
                        var result2 = await ProcessVCILogFilesAsync();

                        await CallJavaScriptEvent("conn_upload_vci_log_files", result2);
                        break;
                    }
                case "conn_clear_vci_log_files":
                    var clearLogFilesResponse = new Response() { errorMessage = "Logfiles not cleared successfully" };

                    // The log-clear, WiFi and Bluetooth cases use EnhancedVehicleConnection rather
                    // than VehicleInterface. When it is null, the default failure message is sent.
                    if(EnhancedVehicleConnection != null)
                    {
                        var clearResponse = await EnhancedVehicleConnection.ClearVciLogFilesAsync();
                        // Status code 0 maps to result true, and the connection's message replaces
                        // the default text whatever the outcome.
                        clearLogFilesResponse.result = clearResponse.Code == 0;
                        clearLogFilesResponse.errorMessage = clearResponse.Message;
                    }

                    await CallJavaScriptEvent("conn_clear_vci_log_files", clearLogFilesResponse);
                    break;
                case "conn_change_wifi_settings":
                    // The payload is deserialized into WiFiSettings before the connection is
                    // checked, so a bad payload fails here even with no connection.
                    var wifiSettings = JsonConvert.DeserializeObject<WiFiSettings>(eventObj.data);
                    var changeWiFiSettingsResponse = new Response() { errorMessage = "WiFi settings not changed"};

                    if(EnhancedVehicleConnection != null)
                    {
                        var wifiResponse = await EnhancedVehicleConnection.ChangeWiFiSettingsAsync(wifiSettings);
                        changeWiFiSettingsResponse.result = wifiResponse.Code == 0;
                        changeWiFiSettingsResponse.errorMessage = wifiResponse.Message;
                    }

                    await CallJavaScriptEvent("conn_change_wifi_settings", changeWiFiSettingsResponse);
                    break;
                case "conn_change_bluetooth_settings":
                    var btSettings = JsonConvert.DeserializeObject<BluetoothSettings>(eventObj.data);
                    var changeBluetoothSettingsResponse = new Response() { errorMessage = "Bluetooth settings not changed"};

                    if(EnhancedVehicleConnection != null)
                    {
                        // The Bluetooth settings follow the same pattern as WiFi: code 0 means
                        // success, and the connection's message is passed through.
                        var btResponse = await EnhancedVehicleConnection.ChangeBluetoothSettingsAsync(btSettings);
                        changeBluetoothSettingsResponse.result = btResponse.Code == 0;
                        changeBluetoothSettingsResponse.errorMessage = btResponse.Message;
                    }

                    await CallJavaScriptEvent("conn_change_bluetooth_settings", changeBluetoothSettingsResponse);
                    break;
                case "conn_start_battery_voltage_monitoring":
                    // The start and stop monitoring cases always reply 0, even when there is no
                    // interface and nothing was started or stopped.
                    VehicleInterface?.StartBatteryVoltageMonitoring();
                    await CallJavaScriptEvent("conn_start_battery_voltage_monitoring", new JsonResponse(0));
                    break;
                case "conn_stop_battery_voltage_monitoring":
                    VehicleInterface?.StopBatteryVoltageMonitoring();
                    await CallJavaScriptEvent("conn_stop_battery_voltage_monitoring", new JsonResponse(0));
                    break;
                case "conn_get_battery_voltage":
                    // The voltage value is passed as the data field as returned. Without an
                    // interface it is null and the status is -1.
                    var voltageResponse = VehicleInterface == null ?
                        (new ResponseStatus(-1), null) :
                        await VehicleInterface.GetBatteryVoltageAsync();
                 
                        var batteryVoltageResponse = new JsonResponse(voltageResponse.Item1);
                        batteryVoltageResponse.data = voltageResponse.Item2;
                        await CallJavaScriptEvent("conn_get_battery_voltage", batteryVoltageResponse);
                    break;
                case "conn_send_question_response":
                    string response1 = eventObj.data;
                    
                    var questionResponse = new JsonResponse(-1);
                    if(VehicleInterface!= null)
                    {
                        // The answer string is handed to the interface without any reply status.
                        // The event reports 0 only to confirm an interface was there to receive
                        // it.
                        VehicleInterface.SendQuestionResponse(response1);
                        questionResponse = new JsonResponse(0);
                    }


                    await CallJavaScriptEvent("conn_send_question_response",questionResponse);
                    break;
                case "conn_is_connected":
                    // Connection state here means only that an interface object exists, not that
                    // the link to the device is still alive.
                    await CallJavaScriptEvent("conn_is_connected", VehicleInterface != null? new JsonResponse(true): new JsonResponse(false));
                    break;
                case "mod_scan_vin":
                    try
                    {
                        // A camera permission request is made on every scan. Any status other than
                        // Granted, including Limited or Unknown, cancels the scan.
                        var status = await RequestCameraPermissonsStatusAsync();
                        if (status != PermissionStatus.Granted)
                        {
                            // The denial is shown through the same message-box handler the vehicle
                            // interface uses. The page is then sent true instead of a VIN, and the
                            // break leaves the switch.
                            VehicleConnection_OnMessageEventReceived(new MessageResponse()
                            {
                                message_type = "Info", 
                                title = "Scan Vin Cancelled",
                                message = "Application does not have Camera permissions."
                            });
                            await CallJavaScriptEvent("mod_scan_vin", new JsonResponse(true));
                            break;
                        }

                        var callback = new VinScanCallback();
                        // The callback's own cancel and scanned methods are wired into the event
                        // args, so ScanVinAsync can complete from either outcome.
                        callback.VinScanEventArgs = new VinScanEventArgs(callback.OnVinScanCancelled, callback.OnVinScanned);

                        string vinResult = await callback.ScanVinAsync();

                        await CallJavaScriptEvent("mod_scan_vin", new JsonResponse(vinResult));
                    }
                    catch(Exception ex)
                    {
                        // Exceptions from the permission request or the scanner are logged and
                        // posted as a vin_scan cloud event with an empty VIN. No mod_scan_vin
                        // reply is sent on this path.
                        _logger?.LogInformation("Exception opening scanner: " + ex.Message);

                        CloudEventLogInfo logEvent = new CloudEventLogInfo("vin_scan");
                        logEvent.Add("source", "javascripthandle");
                        logEvent.Add("vin", "");
                        logEvent.Add("error", ex.Message);
                        await logEvent.PostCloudLogEvent();
                    }
                    break;
            };


           
        }

        /// <summary>
        /// Permissions.RequestAsync is run on the main thread through BeginInvokeOnMainThread. The
        /// TaskCompletionSource lets callers on any thread await the result or receive the
        /// exception.
        /// </summary>
        public static Task<PermissionStatus> RequestCameraPermissonsStatusAsync()
        {
            var tcs = new TaskCompletionSource<PermissionStatus>();
            PermissionStatus cameraPermissionStatus = PermissionStatus.Denied;
            

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    cameraPermissionStatus = await Permissions.RequestAsync<Permissions.Camera>();

                    tcs.TrySetResult(cameraPermissionStatus);
                    

                }
                catch (Exception ex)
                {
                    // Exceptions are stored on the task rather than thrown on the main thread, so
                    // they reach the awaiting caller, such as the catch block in mod_scan_vin.
                    tcs.TrySetException(ex);
                }

            });

            return tcs.Task;
        }

        /// <summary>
        /// Shell navigation to the page registered under the BarcodeScanPage type name is run on
        /// the main thread. The returned task completes once navigation finishes or faults.
        /// </summary>
        public Task OpenBarcodeScanningPageAsync()
        {
            var tcs = new TaskCompletionSource();

            
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Shell.Current.GoToAsync(nameof(BarcodeScanPage));

                    tcs.TrySetResult();


                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            return tcs.Task;
            
        }
    }
}
