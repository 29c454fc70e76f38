/*
 * Provides a device stream over a Java TCP socket to an address written as "host:port". The
 * constructor splits the address, and ConnectAsync creates the socket, which connects while it is
 * being constructed, so the call blocks and returns an already completed task. When the static
 * Network is set, sockets come from its socket factory and are bound to that network.
 */
using Android.Net;
using Java.Net;
using VehicleDiagnostics;

namespace JalvoRix.Util;

public class JalvoRixNetworkStream : DeviceStream
{
    private static Network? Network { get; set; }
    private string _ipAddress;
    private int _portNumber;
    protected Socket? _socket = null;

    public override bool IsConnected
    {
        get
        {
            if (_socket == null)
            {
                return false;
            }

            // Check if the socket is connected and not closed
            return _socket.IsConnected && !_socket.IsClosed;
        }
    }

    public JalvoRixNetworkStream(string address) : base(null, null)
    {
        string[] parts = address.Split(':');
        // Only exactly one colon is accepted, so an IPv6 literal or a bare host ends up in the
        // invalid branch.
        if (parts.Length == 2)
        {
            _ipAddress = parts[0];
            _portNumber = int.Parse(parts[1]);
        }
        else
        {
            _ipAddress = string.Empty;
            _portNumber = -1; // Invalid port
        }
    }

    public override Task<bool> ConnectAsync()
    {
        bool result = false;

        // An address that was rejected in the constructor makes this return false without closing
        // any existing socket.
        if (_ipAddress == string.Empty || _portNumber == -1)
        {
            return Task.FromResult(result);
        }

        Disconnect();

        try
        {
            if (Network != null)
                _socket = Network.SocketFactory!.CreateSocket(_ipAddress, _portNumber);
            else
                _socket = new Socket(_ipAddress, _portNumber);
        }
        catch
        {
            // A failed connect leaves _socket null, so false is returned below.
            Disconnect();
        }

        if (_socket != null)
        {
            _inputStream = _socket.InputStream;
            _outputStream = _socket.OutputStream;
            result = true;
        }

        return Task.FromResult(result);
    }

    public override void Disconnect()
    {
        try
        {
            _socket?.Close();
            _socket?.Dispose();
            return ;
        }
        catch
        {
            return ;
        }
        finally
        {
            // The fields are cleared even if closing throws.
            _socket = null;
            _inputStream = null;
            _outputStream = null;
        }
    }

}
