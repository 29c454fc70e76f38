using Android.App;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Android.Runtime;
using AndroidX.Core.App;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using System.Runtime.Versioning;

namespace JalvoRix.Util
{
    public class WiFiService : IWiFiService
    {
        protected ILogger<WiFiService> _logger;

        public event Action<bool> OnWiFiStatusChanged;

        private int _networkId;
        private WifiManager _wifiManager;
        private NetworkCallback _networkCallback;
        private ConnectivityManager _connectivityManager;

        public WiFiService(ILogger<WiFiService> logger)
        {
            Context context = Android.App.Application.Context;
            _wifiManager = (WifiManager)context.GetSystemService(Context.WifiService);
            _connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            _logger = logger;
        }

        public void OnWiFiConnectionChanged(bool status)
        {
            if (OnWiFiStatusChanged != null)
            {
                OnWiFiStatusChanged(status);
            }
        }

        public async Task<List<String>> ScanForWiFiNetworksAsync()
        {
            // Request location permission
            ActivityCompat.RequestPermissions(Platform.CurrentActivity, new string[] { Android.Manifest.Permission.AccessFineLocation }, 1);

            // Check if WiFi is enabled
            if (!_wifiManager.IsWifiEnabled)
            {
                return new List<String>();
            }

            var wifiScanCompleteTaskSource = new TaskCompletionSource<List<String>>();
            // The receiver completes this source with the scan results; a second completion source
            // per call keeps concurrent scans from sharing results.
            WifiReceiver ?wifiReceiver = new WifiReceiver(_wifiManager, wifiScanCompleteTaskSource);

            // Unregistering in finally covers every exit, including the early return when
            // StartScan fails and the timeout path.
            try
            {
                // Register the receiver
                Android.App.Application.Context.RegisterReceiver(wifiReceiver, new IntentFilter(WifiManager.ScanResultsAvailableAction));

                // Start scan
                if (!_wifiManager.StartScan())
                {
                    return new List<String>();
                }

                // Wait for the scan results or timeout (e.g., 20 seconds)
                var scanDoneTask = wifiScanCompleteTaskSource.Task;
                // Twenty seconds bounds the wait; a timeout yields an empty list rather than an
                // exception, so callers cannot tell it from "no networks found".
                var timeoutTask = Task.Delay(20000);

                // Wait for either the scan to complete or the timeout task to complete
                var completedTask = await Task.WhenAny(scanDoneTask, timeoutTask);

                if (completedTask == scanDoneTask)
                {
                    return await scanDoneTask; // If scan completed, return the result
                }
                else
                {
                    _logger.LogInformation("Wi-Fi scan timed out.");
                    return new List<String>(); // If scan timed out, return an empty list
                }
            }
            finally
            {
                if (wifiReceiver != null)
                    Android.App.Application.Context.UnregisterReceiver(wifiReceiver);
            }
        }

        public bool IsWiFiEnabled()
        {
            bool wifiEnabled = false;
            if (_wifiManager != null)
            {
                wifiEnabled = _wifiManager.IsWifiEnabled;
            }
            return wifiEnabled;
        }

        public async Task<string> GetCurrentlyConnectedWiFiSsidAsync()
        {
            String ssid = String.Empty;
            // Loops until the SSID is readable; each pass re-requests location permission while
            // Android reports "unknown ssid", waiting between passes until permission is
            // granted.
            while (true)
            {
                WifiInfo wifiInfo = _wifiManager.ConnectionInfo;
                if (wifiInfo.SupplicantState == SupplicantState.Completed)
                {
                    // Android reports the SSID wrapped in quotes; trimming quotes, slashes and a
                    // leading space leaves the bare name, for example "\"VCI_1\"" becomes VCI_1.
                    ssid = wifiInfo.SSID.TrimStart(' ', '\u002F', '"').TrimEnd('\u002F', '"');
                }
                // When the supplicant is not in the Completed state the SSID stays empty, which
                // breaks out and returns an empty string.
                if (ssid.Contains("unknown ssid") == true)
                {
                    ActivityCompat.RequestPermissions(Platform.CurrentActivity, new string[] { Android.Manifest.Permission.AccessFineLocation }, 1);
                    await Task.Delay(1000);
                    continue;
                }
                break;
            }
            return ssid;
        }

        public async Task<(bool, string)> ConnectVciWiFiNetworkAsync(String ssid, string password = "12345678")
        {
            bool connectionSuccess = false;
            string resultMessage = String.Empty;

            /* workaround for max 19 character limit */
            if (ssid.Length == 18)
            {
                // An 18-character SSID gets a trailing space appended before it is passed to
                // either connection path.
                ssid += " ";
            }

            // API 29 and above must use a network request; older releases connect through a saved
            // WifiConfiguration.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 29)  // android 10.0 (29) introduced .net library calls with request Network
            {
                (connectionSuccess, resultMessage) = await ConnectWiFiNetworkRequestNetworkMethodAsync(ssid, password);
            }
            else // devices on earlier versions of andriod that don't have request network library function must connect using WiFiConfiguration
            {
                (connectionSuccess, resultMessage) = await ConnectWiFiNetworkAsyncLegacy(ssid, password);
            }

            return (connectionSuccess, resultMessage);
        }

        [SupportedOSPlatform("android29.0")]
        private Task<(bool, string)> ConnectWiFiNetworkRequestNetworkMethodAsync(String ssid, string password)
        {
            TaskCompletionSource<(bool, string)> tcs = new TaskCompletionSource<(bool, string)>();

            try
            {
                WifiNetworkSpecifier networkSpecifier = new WifiNetworkSpecifier.Builder()
                    .SetSsid(ssid)
                    .SetWpa2Passphrase(password)
                    .Build();

                // Without dropping the internet capability, the system would try to validate
                // internet access on the interface Wi-Fi and the request would not be satisfied.
                NetworkRequest networkRequest = new NetworkRequest.Builder()
                    .AddTransportType(TransportType.Wifi)
                    .RemoveCapability(NetCapability.Internet) // Remove the INTERNET capability as required for Wi-Fi network requests. 
                                                                // This allows the change in network transport being requested for to be registered 
                                                                // without the android system attempting to negotiate an "Internet connection"
                    .SetNetworkSpecifier(networkSpecifier)
                    .Build();

                // Initialize NetworkCallback
                _networkCallback = new NetworkCallback(_connectivityManager);

                // Define actions for network available and unavailable events
                Action<Android.Net.Network> onAvailable = null;
                // Each handler removes itself on first call so the completion source is only set
                // once per request; TrySetResult also tolerates a late second event.
                onAvailable = network =>
                {
                    _networkCallback.NetworkAvailable -= onAvailable;
                    tcs.TrySetResult((true, "VCI WiFi Connection Successful"));
                };

                Action onUnavailable = null;
                onUnavailable = () =>
                {
                    _networkCallback.NetworkUnavailable -= onUnavailable;
                    tcs.TrySetResult((false, "VCI WiFi Connection Unavailable"));
                };

                // Subscribe to the events
                _networkCallback.NetworkAvailable += onAvailable;
                _networkCallback.NetworkUnavailable += onUnavailable;

                // Request the network
                _networkCallback.RequestNetwork(networkRequest);

            }
            catch (Exception ex)
            {
                _logger?.LogInformation(ex.Message);
                // On exception the task completes immediately with failure and the exception
                // message.
                tcs.SetResult((false, ex.Message));
            }

            return tcs.Task;
        }

        [UnsupportedOSPlatform("android29.0")]
        private async Task<(bool, string)> ConnectWiFiNetworkAsyncLegacy(String ssid, string password)
        {
            bool result = false;
            string resultMessage = String.Empty;

            // Saved SSIDs carry surrounding quotes, so the match compares against the quoted name.
            WifiConfiguration? wifiConfig = _wifiManager.ConfiguredNetworks.FirstOrDefault(n => n.Ssid == "\"" + ssid + "\"");
            if (wifiConfig == null)
            {
                /* AP not in Wi-Fi configured networks, create a config for it now */
                result = (ConfigureWiFiNetwork(ssid, password) == 0);
            }
            else
            {
                result = true;
            }

            if (result == true)
            {
                /* AP is in Wi-Fi configured networks, connect to it now */
                wifiConfig = _wifiManager.ConfiguredNetworks.FirstOrDefault(n => n.Ssid == "\"" + ssid + "\"");
                if (wifiConfig != null)
                {
                    // Disconnecting first makes Reconnect move onto the newly enabled network
                    // instead of the current one.
                    _wifiManager.Disconnect();

                    _networkId = wifiConfig.NetworkId;
                    result = _wifiManager.EnableNetwork(_networkId, true);
                    if (result == true)
                    {
                        result = _wifiManager.Reconnect();
                        if (result == true)
                        { 
                            resultMessage = "Successfully connected to VCI Wi-Fi network";
                            // Gives the association eight seconds to settle before reporting
                            // success, since Reconnect only starts the attempt.
                            await Task.Delay(8000);
                        }
                    }
                    else
                    {
                        result = false;
                        resultMessage = "VCI Wi-Fi network not available";
                    }
                }
                else
                {
                    result = false;
                    resultMessage = "Cannot connect to network: " + ssid;
                    Console.WriteLine(resultMessage);
                }
            }

            return (result, resultMessage);
        }

        [UnsupportedOSPlatform("android29.0")]
        private int ConfigureWiFiNetwork(String ssid, string password)
        {
            // Returns 0 when AddNetwork gives a valid id and -1 on failure or exception.
            int result = -1;

            /* add and enable ssid wi-fi config settings */
            var quote = '"';
            // Legacy WifiConfiguration expects SSID and passphrase wrapped in double quotes, for
            // example VCI_1 becomes "VCI_1".
            string ssidValue = quote + ssid + quote;
            string passwordValue = quote + password + quote;

            var wifiConfig = new WifiConfiguration
            {
                Ssid = ssidValue,
                PreSharedKey = passwordValue
            };

            try
            {
                int networkId = _wifiManager.AddNetwork(wifiConfig);
                result = 0;
                if (networkId == -1)
                {
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                _logger?.LogInformation(ex.Message);
                result = -1;
            }

            return result;
        }

        public async Task<bool> DisconnectWiFiNetworkAsync(string ssid)
        {
            bool result = false;

            /* verify we are currently connected to the provided ssid */
            string currentSsid = await GetCurrentlyConnectedWiFiSsidAsync();
            // Only disconnects when the given SSID is a substring of the current one; otherwise,
            // including an empty SSID, it reports success without doing anything.
            if (ssid != String.Empty && (currentSsid.Contains(ssid) == true))
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 29)   // android 10.0 is API 29
                {
                    /* connected to timing device Wi-Fi AP with our request Network, release network when disconnecting */
                    return (UnregisterNetworkAsync() == 0);
                }
                else
                {
                    /* device on android version prior to with our request Network, disconnect with Wifi Configuration */
                    return (DisconnectWiFiNetworkLegacy() == 0);
                }
            }

            result = true;

            return result;
        }

        [SupportedOSPlatform("android29.0")]
        private int UnregisterNetworkAsync()
        {
            int result = -1;
            try
            {
                _networkCallback?.ReleaseWifiNetwork();
                _networkCallback = null;
                result = 0;
            }
            catch (Exception ex)
            {
                _logger?.LogInformation(ex.Message);
                result = -1;
            }

            return result;
        }

        [UnsupportedOSPlatform("android29.0")]
        private int DisconnectWiFiNetworkLegacy()
        {
            int result = -1;
            try
            {
                if (_wifiManager != null)
                {
                    var disconnected = _wifiManager.Disconnect();
                    // Removes the saved network by the id stored at connect time, so the legacy
                    // connect must have run first.
                    _wifiManager.RemoveNetwork(_networkId);
                    result = ((disconnected == true) ? 0 : -1);
                }
            }
            catch (Exception ex)
            {
                _logger?.LogInformation(ex.Message);
                result = -1;
            }
            return result;
        }
    }
}
