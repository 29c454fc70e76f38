/*
 * Finds and connects to OBD adapters over Android Bluetooth, with network and demo connections
 * also supported when connecting. The constructor registers a receiver for adapter state
 * broadcasts on the application context and raises OnBluetoothStatusChanged from it.
 * GetAvailableDevices checks the connect permission and then lists bonded devices, and both filter
 * methods build on it. Discovery is a paired sequence: StartDeviceDiscovery registers a scan
 * receiver that feeds OnDeviceFound, which raises OnObdDeviceFound at once or buffers the device
 * in _moreDevices, and StopDeviceDiscovery unregisters the receiver and flushes that buffer.
 * CreateConnection attaches a stream that matches the device's connection type and reports 0 for
 * success or -1 for failure.
 */
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Java.Net;
using Java.Util;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using VehicleDiagnostics.Defines;

namespace JalvoRix.Util;


public class DeviceConnection : Java.Lang.Object, IDeviceConnection
{
    public delegate void ObdDeviceFoundDelegate(JsonObdDevice device);

    protected Android.Content.Context _context;


    /// <summary>
    /// False when there is no adapter or the adapter is turned off.
    /// </summary>
    public bool IsBluetoothActive => JalvoRixBluetoothStream.DefaultBtAdapter != null && JalvoRixBluetoothStream.DefaultBtAdapter.IsEnabled;
    public IWiFiService _wiFiService;

    public string? SSID { get; set; }
    public string? Password { get; set; }

    /// <summary>
    /// Replaced on each StartDeviceDiscovery call, and StopDeviceDiscovery unregisters whichever
    /// receiver is current.
    /// </summary>
    protected JalvoRixBluetoothScanReceiver? _btScanner = null;
    protected JalvoRixBluetoothStateReceiver? _btStateListener = null;
    public event DeviceConnection.ObdDeviceFoundDelegate? OnObdDeviceFound;
    public event Action<bool> OnBluetoothStatusChanged;
    /// <summary>
    /// Holds devices found during discovery that were not reported immediately. It is cleared when
    /// discovery starts and again after StopDeviceDiscovery reports its contents.
    /// </summary>
    protected List<JsonObdDevice> _moreDevices = new();

    public DeviceConnection(IWiFiService wifiService)
    {

        _context = Android.App.Application.Context;
        _wiFiService = wifiService;

        // The callback does not use the broadcast's state value and reads IsEnabled from the
        // adapter instead. Nothing is raised when no adapter is available.
        _btStateListener = new JalvoRixBluetoothStateReceiver(() =>
        {
            if (JalvoRixBluetoothStream.DefaultBtAdapter != null)
            {
                OnBluetoothStatusChanged?.Invoke(JalvoRixBluetoothStream.DefaultBtAdapter.IsEnabled);
            }
        });

        IntentFilter intentFilter = new IntentFilter(BluetoothAdapter.ActionStateChanged);
        // Each DeviceConnection instance registers its own state receiver on the application
        // context.
        _context.RegisterReceiver(_btStateListener, intentFilter);
    }

    public async Task EnableBluetoothRequest()
    {
        await Task.Delay(1);
    }
    /// <summary>
    /// Get available devices. Devices will be filtered by ObdType
    /// </summary>
    public async Task<(List<JsonObdDevice>, bool)> GetAvailableDevicesByObdType(List<ObdType> filter)
    {
        List<JsonObdDevice> filteredDevices = new  List<JsonObdDevice>();
        (List<JsonObdDevice> devices, bool result) = await GetAvailableDevices();

        // When the permission check fails, an empty list and false are returned together. A filter
        // that matches nothing returns an empty list with true.
        if (!result)
        {
            return (filteredDevices, false);
        }

        foreach (JsonObdDevice obdDevice in devices)
        {
            if (filter.Contains(obdDevice.ObdType))
            {
                filteredDevices.Add(obdDevice);
            }
        }

        return (filteredDevices, true);
    }

    /// <summary>
    /// Lists only bonded devices that advertise the serial port profile UUID and whose name
    /// contains "cymerio" or "obdlink". Returns false only when the connect permission is missing.
    /// </summary>
    public async Task<(List<JsonObdDevice>, bool)> GetAvailableDevices()
    {
        List<JsonObdDevice> devices = [];
        // On Android 12 and above, this can show a permission request and wait for the user's
        // answer.
        if (await CheckBluetoothConnectPermission() == false)
        {
            return (devices, false);
        }

        // Runs on a thread pool thread. The lambda reassigns devices, so the list returned below
        // is the name-filtered one.
        await Task.Run(() =>
        {
            if (JalvoRixBluetoothStream.DefaultBtAdapter != null)
            {
                //get bonded devices
                var bondedDevices = JalvoRixBluetoothStream.DefaultBtAdapter.BondedDevices;
                foreach (BluetoothDevice device in bondedDevices!)
                {
                    bool uuidAdded = false;
                    Android.OS.ParcelUuid[] uuids = device.GetUuids();
                    // A device that reports no UUIDs is skipped, because uuidAdded stays false.
                    if (uuids != null)
                    {
                        foreach (Android.OS.ParcelUuid uuid in uuids)
                        {
                            // Compares upper-cased strings, so the comparison ignores the case of
                            // the UUID.
                            if (uuid.ToString().ToUpper().Equals(JalvoRixBluetoothStream._sppUUID.ToString().ToUpper()))
                            {
                                uuidAdded = true;
                                break;
                            }
                        }

                    }
                    
                    if (uuidAdded)
                    {
                        // The type is CYMERIO when the name contains "CYMERIO-OBD"
                        // (case-sensitive) and UNKNOWN otherwise.
                        JsonObdDevice dev = new JsonObdDevice(device.Address, device.Name, device.Name!.Contains("CYMERIO-OBD") ? ObdType.CYMERIO : ObdType.UNKNOWN, ConnectionType.Bluetooth);
                        
                        // Any name containing "bluez" in any case is renamed to "CYMERIO-OBD" and
                        // typed CYMERIO, which also lets it pass the name filter below.
                        if (dev.Name.ToLower().Contains("bluez"))
                        {
                            dev.Name = "CYMERIO-OBD";
                            dev.ObdType = ObdType.CYMERIO;
                        }

                        devices.Add(dev);
                    }
                }
            }
            // Applied even when no adapter exists, which yields an empty list with true. For
            // example, "OBDLink MX" is kept, while "OBDII" is dropped even if it advertises the
            // serial profile.
            devices = devices.FindAll(x => x.Name.ToLower().Contains("cymerio") || x.Name.ToLower().Contains("obdlink"));
        });
        return (devices, true);
    }

    /// <summary>
    /// Get available devices. Devices will be filtered by ConnectionType
    /// </summary>
    public async Task<(List<JsonObdDevice>, bool)> GetAvailableDevicesByConnectionType(List<ConnectionType> filter)
    {
        List<JsonObdDevice> filteredDevices = new List<JsonObdDevice>();
        (List<JsonObdDevice> devices, bool result) = await GetAvailableDevices();

        if (!result)
        {
            return (filteredDevices, false);
        }

        foreach (JsonObdDevice obdDevice in devices)
        {
            // Every device from GetAvailableDevices is created as Bluetooth, so a filter without
            // Bluetooth always gives an empty list.
            if (filter.Contains(obdDevice.ConnectMethod))
            {
                filteredDevices.Add(obdDevice);
            }
        }

        return (filteredDevices, true);
    }

    public async Task StartDeviceDiscovery()
    {
        // Clearing first stops devices left from an earlier session being reported by the next
        // stop.
        _moreDevices.Clear();
        await Task.Run(() =>
        {
            try
            {
                // Any exception, such as a null adapter, is caught and ignored, so the call
                // completes without discovery running.
                _btScanner = new JalvoRixBluetoothScanReceiver(OnDeviceFound);

                IntentFilter filter = new IntentFilter(BluetoothDevice.ActionFound);
                _context.RegisterReceiver(_btScanner, filter);
                JalvoRixBluetoothStream.DefaultBtAdapter!.StartDiscovery();
            }
            catch { }
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Timed variant that starts discovery, waits the given milliseconds, then stops discovery, at
    /// which point the buffered devices are reported.
    /// </summary>
    public async Task StartDeviceDiscovery(int milliseconds)
    {
        await StartDeviceDiscovery();
        await Task.Delay(milliseconds);
        await StopDeviceDiscovery();
    }

    public async Task StopDeviceDiscovery()
    {
        await Task.Run(() =>
        {
            try
            {
                // If cancelling or unregistering throws, the catch skips the flush and the buffer
                // is kept until the next start clears it.
                JalvoRixBluetoothStream.DefaultBtAdapter!.CancelDiscovery();
                _context.UnregisterReceiver(_btScanner);

                // With no subscribers the buffered devices are discarded without being reported.
                if (OnObdDeviceFound != null)
                {
                    foreach (var device in _moreDevices)
                    {
                        OnObdDeviceFound(device);
                    }
                }

                _moreDevices.Clear();
            }
            catch { }
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Names containing "CYMERIO" or "OBD" are reported immediately; all others, or every device
    /// when nobody subscribes, wait for StopDeviceDiscovery.
    /// </summary>
    protected void OnDeviceFound(JsonObdDevice device)
    {
        device.Nickname = device.Name;

        // For example, "OBDLink CX" upper-cases to contain "OBD" and is reported at once when a
        // handler exists, while "JBL Speaker" is buffered.
        if (device.Name.ToUpper().Contains("CYMERIO") || device.Name.ToUpper().Contains("OBD"))
        {
            if (OnObdDeviceFound != null)
            {
                OnObdDeviceFound(device);
                return;
            }
        }

        // Add to more devices list, reported when discovery stops
        _moreDevices.Add(device);
    }

    public async Task<int> CreateConnection(JsonObdDevice device)
    {
        int connectionStatus = -1;
        // Demo devices succeed immediately and get no communication stream.
        if (device.ConnectMethod == ConnectionType.DEMO)
        {
            return await CreateDemoConnection(device);
        }

        if (device.ConnectMethod == ConnectionType.Bluetooth)
        {
            // For connection types other than Bluetooth and WIFI, the DeviceCommunications already
            // on the device is connected as it is.
            device.DeviceCommunications = new JalvoRixBluetoothStream(device.Address);
        }
        else if (device.ConnectMethod == ConnectionType.WIFI)
        {
            device.DeviceCommunications = new JalvoRixNetworkStream(device.Address);
        }

        // Maps the stream's boolean result to 0 for connected and -1 for failed.
        connectionStatus = await device.DeviceCommunications.ConnectAsync() ? 0 : -1;
        return connectionStatus;
    }

    /// <summary>
    /// Returns an already completed task with the value 0.
    /// </summary>
    private Task<int> CreateDemoConnection(JsonObdDevice device)
    {
        TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();
        tcs.SetResult(0);
        return tcs.Task;
    }

    public Task<bool> CheckBluetoothConnectPermission()
    {
        TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
        var bt_permissions = new Microsoft.Maui.ApplicationModel.Permissions.Bluetooth();
        bool status = false;

        // Below Android 12 no runtime request is made and true is returned immediately. From
        // Android 12 on, the task completes only when the callback posted to the main thread
        // finishes.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.S) // Android 12 and above
        {
            Context context = Android.App.Application.Context;
            var activity = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity!;

            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var permissionStatus = await bt_permissions.CheckStatusAsync();

                    if (permissionStatus != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
                    {
                        await bt_permissions.RequestAsync();
                        // The status is checked again after the request, so a denied request leads
                        // to false.
                        permissionStatus = await bt_permissions.CheckStatusAsync();

                        status = permissionStatus == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
                        tcs.TrySetResult(status);
                        return;
                    }

                    status = true;
                    tcs.TrySetResult(status);
                }
                catch (Exception ex)
                {
                    // An exception from the check or the request faults the returned task, so the
                    // awaiting caller receives it.
                    tcs.TrySetException(ex);
                }
            });
        }
        else
        {
            status = true;
            tcs.TrySetResult(status);
        }

        return tcs.Task;
    }
}
