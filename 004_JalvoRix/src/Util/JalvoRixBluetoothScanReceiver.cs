using Android.Content;
using Android.Bluetooth;
using JalvoRix.JSCOM;
using VehicleDiagnostics.Defines;
using Android.OS;
using Java.Lang;

namespace JalvoRix.Util;

/// <summary>
/// Receives bluetooth discovery results and reports each found device.
/// </summary>
public class JalvoRixBluetoothScanReceiver : BroadcastReceiver
{
    private readonly Action<JsonObdDevice> _callback;

    public JalvoRixBluetoothScanReceiver(Action<JsonObdDevice> callback)
    {
        _callback = callback;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        var action = intent.Action;

        // A matching broadcast builds an unknown-type device and marks it as the vendor adapter
        // only when the name starts with "CYMERIO-OBD".
        if (action.Equals(BluetoothDevice.ActionFound))
        {
            var device = GetBluetoothDevice(intent);
            // Devices without a name are reported as "unknown"; a missing device extra throws.
            JsonObdDevice dev = new JsonObdDevice(device!.Address!, device.Name ?? "unknown", ObdType.UNKNOWN, ConnectionType.Bluetooth);
            if (dev.Name.StartsWith("CYMERIO-OBD"))
            {
                dev.ObdType = ObdType.CYMERIO;
            }

            if (_callback != null)
            {
                _callback.Invoke(dev);
            }
        }
    }

    /// <summary>
    /// Android 13 introduced the typed GetParcelableExtra overload; older releases need the untyped
    /// one.
    /// </summary>
    public BluetoothDevice? GetBluetoothDevice(Intent intent)
    {
        if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
        {
            return intent.GetParcelableExtra(BluetoothDevice.ExtraDevice, Java.Lang.Class.FromType(typeof(BluetoothDevice))) as BluetoothDevice;
        }
        else
        {
            return intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
        }
    }
}
