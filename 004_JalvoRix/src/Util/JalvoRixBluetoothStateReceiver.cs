/*
 * Calls a parameterless callback whenever an adapter state-change broadcast arrives. The callback
 * gets no state value, so it must query the adapter itself.
 */
using Android.Bluetooth;
using Android.Content;

namespace JalvoRix.Util;

public class JalvoRixBluetoothStateReceiver : BroadcastReceiver
{
    private readonly Action _callback;

    public JalvoRixBluetoothStateReceiver(Action callback)
    {
        _callback = callback;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        var action = intent.Action;

        if (action.Equals(BluetoothAdapter.ActionStateChanged))
        {
            var state = intent.GetIntExtra(BluetoothAdapter.ExtraState, (int)Android.Bluetooth.State.Off);
            
            _callback?.Invoke();
        }
    }
}
