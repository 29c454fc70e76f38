using HybridWebView;
using VehicleDiagnostics;
using VehicleDiagnostics.Defines;
using JalvoRix.JSCOM;
using JalvoRix.Util;
using JalvoRix.Util.CloudStorage;
using Newtonsoft.Json;
using JalvoRix.Model;
using System.Text;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.Logging;
using VehicleDiagnostics.BelroVio;

#if ANDROID
using Android.Content;
using Android.Graphics;
using System.Runtime.CompilerServices;
using Path = System.IO.Path;
using Microsoft.Maui.Storage;
#endif

namespace JalvoRix.JSCOM
{
    public partial class JavaScriptHandle
    {
        #region Private Methods
        private async void VehicleConnection_OnIssCallbackReceived(string command, string data)
        {
            await ProcessInSecureGatewayCommand(command, VehicleInterface, data);

            if (command.Equals("iss_user_info_present"))
            {
                await CallJavaScriptCallbackEvent("secure_gateway_module_is_present", new JsonResponse(ResponseCodes.SUCCESS));
            }
        }

        private async void OnIssCallbackReceived(string command, string data)
        {
            await ProcessInSecureGatewayCommand(command, null, data);
        }

#region AEWS callback
        private async void VehicleInterface_OnAewsCallbackReceived(string command, string data)
        {
            _logger?.LogInformation($"AEWS callback from VCI. Command: {command} Data: {data}");
            await HandleAewsCallback(command, data, this.EnhancedVehicleConnection);
        }

        /// <summary>
        /// Handles the command received by this method and invokes the associated callback method.
        /// </summary>
        /// <param name="command">The AEWS command received from the VCI.</param>
        /// <param name="jsonResponseData">The JSON data sent with the command.</param>
        /// <param name="vehicleConnection">The enhanced vehicle connection that receives the response.</param>
        /// <returns>A task that completes when the command has been handled.</returns>
        private async Task HandleAewsCallback(string command, string jsonResponseData, AE_VehicleConnection? vehicleConnection = null)
        {
            switch (command)
            {
                case "aews_are_we_logged_in":
                    {
                        if (vehicleConnection is not null)
                        {
                            bool isLoggedIn = await BelroVioWebServerLogin(vehicleConnection);
                            vehicleConnection.TransmitAewsLoggedInResponse(isLoggedIn);
                        }
                        break;
                    }

                case "aews_request_ford_16byte_unlock":
                    {
                        bool status = false;
                        AewsFordEcuUnlockRespPayload payload = new();
                        if (await BelroVioWebServerLogin(vehicleConnection))
                        {

                            RequestAewsFord16byteUnlock request =
                                JsonConvert.DeserializeObject<RequestAewsFord16byteUnlock>(jsonResponseData);

                            if (request is not null && request is RequestAewsFord16byteUnlock)
                            {
                                request.command = "ford_security";

                                // An example string that can exist in the json payload:
                                // "{\"asBuilt\":\"[75, 1, 59, 16, 51, 32, 16, B4, B, BA, 87, 5, D8]\",
                                // \"hardwareNumber\":\"76803\",\"modelYear\":\"2016\",\"module\":\"7B0\"}"
                                // Changed the order one of the string characters. note...the "\\\"" is changed to to "\"" so double quotes work
                                // Changed the order two of the string characters. Single quote to double quote" - json.net doesnt allow single quotation marks
                                // Changed the order three of the string characters. remove quotes for array
                                request.payload = request.payload.Replace("\\\"", "\"");
                                request.payload = request.payload.Replace("\"[", "[").Replace("]\"", "]");

                                RequestAewsFordEcuUnlockPayload convertedPayload = JsonConvert.DeserializeObject<RequestAewsFordEcuUnlockPayload>(request.payload);

                                JsonRequestFord16ByteUnlock json = new()
                                {
                                    payload = convertedPayload
                                };
                                string response = string.Empty;
                                (status, response) = await _aewsManager.AewsRequestFord16ByteUnlock(json);
                                if (status)
                                {
                                    AewsFordEcuUnlockResponse resp =
                                        JsonConvert.DeserializeObject<AewsFordEcuUnlockResponse>(response);
                                    payload = resp.payload;
                                }
                            }
                        }
                        vehicleConnection?.TransmitAewsFordUnlockKeyResponse(status, payload);
                        break;
                    }

                case "aews_request_vindecode":
                    {
                        bool status = false;
                        AewsVinDecodePayloadResponse awsResp = new();
                        if (await BelroVioWebServerLogin(vehicleConnection))
                        {
                            RequestAewsVinDecode jsonRequest = JsonConvert.DeserializeObject<RequestAewsVinDecode>(jsonResponseData);
                            RequestAewsVinDecodePayload? convertedPayload = JsonConvert.DeserializeObject<RequestAewsVinDecodePayload>(jsonRequest.payload);
                            (status, awsResp) = await _aewsManager.AewsRequestVinDecode(convertedPayload);
                        }
                        vehicleConnection?.TransmitAewsVinDecodeResponse(status, awsResp);
                        break;
                    }
            }
        }
        #endregion //AEWS callback
// ---------------- END BELROVIO WEB SERVICES INTERFACE ----------------


        /// <summary>
        /// Performs a login to the Belrovio apps environment if not already logged in.
        /// </summary>
        /// <param name="vehicleConnection">A reference to the active vehicle communications interface; the API calling this method should
        /// also perform a connection check before invoking this method.</param>
        /// <returns>True if we are able to establish a session with AWS; otherwise false.</returns>
        /// <remarks>References to _aewsManager must be checked for null so that we don't try and use it if it is
        /// not initialized.</remarks>
        private async Task<bool> BelroVioWebServerLogin(AE_VehicleConnection? vehicleConnection = null)
        {
            bool loginStatus = false;
            string response = string.Empty;

            if (vehicleConnection is not null && _aewsManager is not null)
            {
                if (Connectivity.Current.NetworkAccess == NetworkAccess.Internet)
                {
                    if (_aewsManager.IsLoggedIn == false)
                    {
                        // If this is true, then the global user is logged out and it's time to log back in ... for now.
                        JsonAewsLoginCredentials vehCredentialsForAews;
                        (var status, vehCredentialsForAews) = await vehicleConnection.RetrieveAewsLoginCredentials();
                        if (status.Result)
                        {
                            string username = vehCredentialsForAews.username;
                            string password = vehCredentialsForAews.password;

                            (loginStatus, _) = await _aewsManager.AewsLogin(username, password);
                        }
                    }
                    else
                    {
                        loginStatus = true;
                    }
                }
                else
                {
                    loginStatus = false;
                }
            }
            return loginStatus;
        }

        public static string ConvertUtcStringToLocalTime(string utcDateTimeString)
        {
            string convertedTime = string.Empty;

            if (string.IsNullOrEmpty(utcDateTimeString))
            {
                return convertedTime;
            }

            // Define the expected format of the string if it's not a standard ISO 8601 format
            // Add T and Z to make it standard ISO 8601 date string
            string format = "yyyy-MM-ddTHH:mm:ssZ";
            DateTime dateTime;

            if (DateTime.TryParseExact(utcDateTimeString, format, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out dateTime))
            {
                // Convert UTC DateTime to the device's local time
                DateTime localTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, TimeZoneInfo.Local);
                // Format the local time as a string
                convertedTime = localTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                // Could not convert string to DateTime
                convertedTime = string.Empty;
            }
            return convertedTime;
        }

        public async Task CallJavaScriptEvent(string eventName, JsonResponse data)
        {
            var stringData = JsonResponse.GetResponseString(data);
            await HybridWebView.CallJavaScriptEvent(eventName, stringData);
        }

        public async Task CallJavaScriptEvent(string eventName, Response data)
        {
            StringBuilder builder = new StringBuilder();
            using (JsonWriter writer = new JsonTextWriter(new StringWriter(builder)))
            {
                JsonSerializer seriailizer = new JsonSerializer();
                seriailizer.Serialize(writer, data);
            }
            await HybridWebView.CallJavaScriptEvent(eventName, builder.ToString());
        }

        public async Task CallJavaScriptCallbackEvent(string eventName, JsonResponse data)
        {
            var stringData = JsonResponse.GetResponseString(data);
            await HybridWebView.CallJavaScriptEvent(eventName, stringData);
        }

       
        /// <summary>
        /// Saves DTC report data into external storage (using resource manager).
        /// </summary>
        /// <param name="bytes">The binary data to store off.</param>
        /// <param name="title">The file display name (no extension)</param>
        /// <param name="subDirectory">The optional subdirectory path to save the data.</param>
        /// <returns>A string value containing the path and name of where the data was saved.</returns>
        /// <remarks>Uses a temporary default format for now.</remarks>
        public async Task<string> SaveDtcScanReportAsync(byte[] bytes, string title, string subDirectory = "DtcScanReports")
        {
            string filename = await _resources.SaveToDefaultAsync(title, "application/pdf", bytes, subDirectory);
            return filename;
        }

        /// <summary>
        /// Pull the local time from the UTC scan time stored in the MIL information.
        /// </summary>
        /// <param name="scanData">The struct that contains incoming data save off.</param>
        /// <returns>A local time stamp, or an empty string if no scan time is present.</returns>
        private string GetLocalTimeFromMilInfo(JsonScanReportData scanData)
        {
            string timestamp = string.Empty;
            // use Scan time if present
            if (scanData.milValues.milInformation.Any(item => item.name == "Scan Time"))
            {
                timestamp = scanData.milValues.milInformation.FirstOrDefault(item => item.name == "Scan Time").value;

                // Remove the milInformation for "Scan Time" from the list, since we don't need it in the Mil values.
                scanData.milValues.milInformation.RemoveAll(item => item.name == "Scan Time");

                if (timestamp != null)
                {
                    timestamp = ConvertUtcStringToLocalTime(timestamp);
                }
                else
                {
                    timestamp = string.Empty;
                }
            }

            return timestamp;
        }



        private async void DeviceConnection_OnBluetoothConnectionChanged(bool status)
        {
            var json = new JsonBluetoothChanged()
            {
                BluetoothConnected = status
            };

            _logger?.LogInformation($"Bluetooth Status Changed: {status}");
            await CallJavaScriptCallbackEvent("conn_bluetooth_status_changed_event", new JsonResponse(json.ToJson()));
        }

        public static List<JsonObdDevice> GetDemoDevices()
        {
            // NOTE: Return two demo devices: one that emulates the standard device, and one that emulates the enhanced device.
            return new List<JsonObdDevice>
            {
                new JsonObdDevice("demo", "Demo", ObdType.OBDII, ConnectionType.DEMO),
                new JsonObdDevice("enhanced_demo", "Enhanced Demo", ObdType.UNKNOWN, ConnectionType.DEMO)
            };
        }

        #region VCI log processing

        /// <summary>
        /// Applies to VciType.ENHANCED communications interface.
        /// Retrieves the log files from the VciInterface and returns them as a JsonRetrieveLogFilesResponse object.
        /// </summary>
        /// <returns>Can return Response.NO_RESPONSE (-1) or Response.RESULT_OK (0) as an errorCode. The
        /// JsonRetrieveLogFilesResponse object will contain the log files if successful; otherwise it will be empty.</returns>
        /// <remarks>Only applicable for ENHANCED Vci devices; method can return Response.NO_RESPONSE (-1) if this
        /// device type is not available.</remarks>
        public async Task<(int errorCode, JsonRetrieveLogFilesResponse jsonResponse)> RetrieveVciLogFilesAsync()
        {
            int responseCode = ResponseCodes.ERR_FAILED;
            var logFiles = new JsonRetrieveLogFilesResponse();

            if (this.EnhancedVehicleConnection is not null)
            {
                (responseCode, logFiles) = await EnhancedVehicleConnection.RetrieveVciLogFilesAsync();
            }

            return(responseCode, logFiles);
        }

        /// <summary>
        /// Applies to VciType.ENHANCED communications interface only; otherwise returns null.
        /// Retrieves the AE_VehicleConnection associated with the current VciInterface, if it exists.
        /// </summary>
        /// <returns>The AE_VehicleConnection associated with the current VciInterface, or null if it does not exist or
        /// if VciType is not ENHANCED.</returns>
        /// <remarks>This method attempts to cast the current VciInterface to AE_VehicleConnection. If the cast is
        /// unsuccessful or VciInterface is null, the method will return null.</remarks>
        public AE_VehicleConnection? GetEnhancedVehicleConnection()
        {
            AE_VehicleConnection? vciConnection = null;
            if (VehicleInterface is not null
                            &&
                VehicleInterface.DeviceType == DeviceTypeEnum.ENHANCED)
            {
                vciConnection = VehicleInterface as AE_VehicleConnection;
            }

            return vciConnection;
        }

        /// <summary>
        /// Applies to VciType.ENHANCED communications interface.
        /// Processes Log Files from the VCI device. Until we get the policy documentation, this just uploads and then clears the log files.
        /// </summary>
        /// <returns>A JalvoRix.JSCOM.Response object.</returns>
        /// <remarks>At the moment, we are not going to bubble any upload exceptions up as the user can't/won't do anything about a failed
        /// upload to the cloud. We can think about this later and work on a policy.</remarks>
        private async Task<Response> ProcessVCILogFilesAsync()
        {
            Response response = new Response() { result = true };
            if (GetEnhancedVehicleConnection() is not null
                            &&
                DeviceInfo.Platform != DevicePlatform.iOS)
            {
                int errorCode = ResponseCodes.ERR_FAILED;
                JsonRetrieveLogFilesResponse jsonResponse;

                (errorCode, jsonResponse) = await RetrieveVciLogFilesAsync();
                if (_cloudStorage?.StoreVCILogFiles(jsonResponse, _userSettings.AccountInfo.userId.ToString(), VehicleInfo.TruncatedVIN) == false)
                {
                    response = new Response() { result = false, errorMessage = "Error uploading to the cloud" };
                }
                else
                {
                    await EnhancedVehicleConnection.ClearVciLogFilesAsync();
                }
            }
            return response;
        }

        /// <summary>
        /// Modifies/translates incoming string that represents the BLE bluetooth base name.  Will
        /// break if user names their BLEs something else or of the name is to long (i.e bluetooth
        /// name is > 29 characters in length.
        /// </summary>
        /// <param name="bleName">The BLE bluetooth base name for the device.</param>
        /// <returns>The translated name of the BLE bluetooth </returns>
        private string NormalizeBleDeviceName(string bleName)
        {
            string name = string.Empty;
            //CYMERIO-OBDII_1499  => CYMERIO-OBD_001499
            if (bleName.Contains("CYMERIO-OBDII_"))
            {
                name = bleName.Substring("CYMERIO-OBDII_".Length);
                name = name.PadLeft(6, '0');
                name = "CYMERIO-OBD_" + name;
            }

            return name;
        }
#endregion VCI log processing


        private async Task<string> SelectVciWiFiAccessPointAsync(IWiFiService wifiService)
        {
            List<string> ssids = new List<string>();

            string ssid = string.Empty;
            bool ssidSelected = false;
            while (ssidSelected == false)
            {
                if (DeviceInfo.Platform != DevicePlatform.iOS)
                {
                    ssids = await wifiService.ScanForWiFiNetworksAsync();
                }
                else
                {
                    var bluetoothDevices = await _deviceConnection.GetAvailableDevices();

                    foreach (JsonObdDevice device in bluetoothDevices.Item1)
                    {
                        string ssidName = NormalizeBleDeviceName(device.Name);
                        ssids.Add(ssidName);
                    }
                }

                // Limit the list to only VCI devices. Use the contains method to get ones that have the suffix text appended.
                var list = ssids.FindAll(n => n.Contains("CYMERIO-OBD"));
                ssids = list;

                if (DeviceInfo.Platform == DevicePlatform.WinUI)
                {
                    ssids.Add("CYMERIO-OBD-USB");
                }

                if (ssids.Count > 0)
                {
                    // Prompt user to select the VCI WiFi network.
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        ssid = await Application.Current.Windows[0].Page.DisplayActionSheetAsync(
                            "Select VCI WiFi network to be used for update",
                            "Cancel",
                            "Refresh",
                            ssids.ToArray());

                        if (ssid is null || ssid == "Cancel")
                        {
                            ssid = string.Empty;
                        }
                    });
                }
                else
                {
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        bool answer = await Application.Current.Windows[0].Page.DisplayAlertAsync("Alert",
                                                                                                                    "No VCI Wireless networks detected." +
                                                                                                                    " Ensure VCI is powered and in range.",
                                                                                                                    "Refresh", "Cancel");
                        if (answer == true)
                        {
                            ssid = "Refresh";
                        }
                        else
                        {
                            ssid = string.Empty;
                        }
                    });
                }

                if (ssid != "Refresh")
                {
                    ssidSelected = true;
                    break;
                }
            }

            return ssid;
        }

        /// <summary>
        /// Gets the SSID selection from the user. This method waits for the user to make a selection.
        /// Created for the Vci Firmware Update code.
        /// </summary>
        /// <param name="ssids">The list of SSIDs to get the selection for from the user</param>
        /// <returns>The SSID that was selected.</returns>
        /// <remarks>One of the downsides of this method is that I couldn't find a way to also offer the Refresh button to the
        /// user without making changes to that actiondialog. This method, however, would just have to handle the return value
        /// string.empty to make this work.  I don't think that would appreciably change the return vaule ... its just a lot of work
        /// to revert back to what was already done.</remarks>
        public async Task<string> GetUserWifiSelection(List<string> ssids)
        {
            string ssid = string.Empty;

            // Prompt user to select the VCI WiFi network.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                ssid = await Application.Current?.Windows[0].Page.DisplayActionSheetAsync(
                    "Select VCI WiFi network to be used for update",
                    "Cancel",
                    "Refresh",       // Not sure how to programmatically remove this...so we'll just have to accept the invalid input received by the caller in this case.
                    ssids.ToArray());

                if (ssid is null || ssid == "Cancel")
                {
                    ssid = string.Empty;
                }
            });

            return ssid;
        }

        private async Task ShowNativeToast(string title, string message, string severity, int duration)
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    int durationSeconds = duration > 0 ? duration / 1000 : Constants.DEFAULT_TOAST_DURATION;

                    // Combine title and message for the toast text (toast doesn't have a separate title field)
                    string toastText = string.IsNullOrEmpty(title)
                        ? message
                        : $"{title}: {message}";

                    // Prefix with severity indicator
                    string prefixedText = severity?.ToLower() switch
                    {
                        "error" => "❌ " + toastText,
                        "warning" => "⚠\uFE0F " + toastText,
                        "success" => "✅ " + toastText,
                        _ => "ℹ\uFE0F " + toastText
                    };
                    if (Microsoft.Maui.Controls.Application.Current?.Windows[0]?.Page is not null)
                    {
                        await Application.Current.Windows[0].Page.DisplayAlert(
                            title ?? "Notification",
                            message,
                            "OK");
                    }

                }
                catch (Exception ex)
                {

                    _logger?.LogError(ex, "Error displaying toast message");
                    // Silently ignore toast errors - they're not critical
                }
            });
        }
        #endregion

    }
}
