/*
 * Provides a device stream over an RFCOMM socket to a Bluetooth address using the serial port
 * profile UUID. ConnectAsync validates the address, drops any earlier connection, looks up the
 * device through the default adapter and makes up to two connect attempts. On success it exposes
 * the socket streams as the base stream fields. Disconnect closes the socket and streams and
 * clears all three fields.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Java.Util;
using VehicleDiagnostics;
using VehicleDiagnostics.Defines;

namespace JalvoRix.Util;

public class JalvoRixBluetoothStream : DeviceStream
{
    private BluetoothSocket? _btSocket;
    private string? _address;
    /// <summary>
    /// Uses the BluetoothManager system service on API 26 and above, and the static default adapter
    /// on older versions.
    /// </summary>
    public static BluetoothAdapter DefaultBtAdapter
    {
        get 
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var context = Android.App.Application.Context;
                BluetoothManager manager = (BluetoothManager)context.GetSystemService(Context.BluetoothService)!;
                return manager.Adapter!;
            }

            return Android.Bluetooth.BluetoothAdapter.DefaultAdapter!;
        
        }
    }
    /// <summary>
    /// False while there is no socket, for example before connecting or after Disconnect.
    /// </summary>
    public override bool IsConnected => _btSocket != null ? _btSocket.IsConnected : false;

    // Well known SPP UUID
    public static UUID? _sppUUID
    {
        get
        {
            // A new UUID object is parsed on every access.
            return UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
        }
    }

    /// <summary>
    /// The base stream starts without input or output streams until ConnectAsync succeeds.
    /// </summary>
    public JalvoRixBluetoothStream(string address) : base(null, null)
    {
        _address = address;
    }

    private bool result = false;
    public override async Task<bool> ConnectAsync()
    {
        result = false;

        // A malformed address returns false without touching an existing connection.
        if (_address == null || !BluetoothAdapter.CheckBluetoothAddress(_address))
            return result;

        // Reconnecting closes the previous socket first, so one instance never holds two sockets.
        Disconnect();

        try
        {
            BluetoothDevice? device = null;

            if (DefaultBtAdapter != null && DefaultBtAdapter.IsEnabled)
            {
                device = DefaultBtAdapter.GetRemoteDevice(_address);
            }

            // Also returns false when the adapter is missing or turned off.
            if (device == null)
                return result;

            _btSocket = device.CreateInsecureRfcommSocketToServiceRecord(_sppUUID!);
        }
        catch (Exception)
        {
            Disconnect();
        }

        if (_btSocket != null)
        {
            // For example, if the first attempt throws, the method waits 9000 ms, builds a fresh
            // socket and tries once more. A second failure returns false with no further delay.
            for (int i = 0; i < 2; ++i)
            {
                try
                {
                    if (i > 0)
                    {
                        // A failed connect closes the socket, so the next attempt needs a new one.
                        var remote = _btSocket!.RemoteDevice;
                        _btSocket.Close();
                        _btSocket.Dispose();
                        _btSocket = remote!.CreateInsecureRfcommSocketToServiceRecord(_sppUUID!);
                    }

                    await _btSocket!.ConnectAsync();

                    _inputStream = _btSocket!.InputStream;
                    _outputStream = _btSocket.OutputStream;
                    result = true;
                    break;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);

                    if (i == 0)
                    {
                        await Task.Delay(9000).ConfigureAwait(false);
                    }
                }
            }
        }
        return result;
    }

    public override void Disconnect()
    {
        try
        {
            _btSocket?.Close();
            _btSocket?.Dispose();


            _inputStream?.Dispose();
            _outputStream?.Dispose();
            return ;
        }
        catch (Exception)
        {
            return ;
        }
        finally
        {
            // Clears the fields even when closing throws, so IsConnected reports false afterwards.
            _btSocket = null;
            _inputStream = null;
            _outputStream = null;
        }
    }
}
