/*
 * Defines how diagnostic devices are found and how a connection to one is opened, with optional
 * filtering by OBD type or by connection type. Each lookup returns the device list together with a
 * flag for an existing connection, and CreateConnection returns an int result for the chosen
 * device.
 */
using JalvoRix.JSCOM;
using JalvoRix.Util;
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Threading.Tasks;
using VehicleDiagnostics.Defines;

namespace JalvoRix.Model;

public interface IDeviceConnection
{
    event Action<bool> OnBluetoothStatusChanged;

    Task<(List<JsonObdDevice> devices, bool AlreadyConnected)> GetAvailableDevices();

    bool IsBluetoothActive { get; }

    Task<(List<JsonObdDevice> devices, bool AlreadyConnected)> GetAvailableDevicesByObdType(List<ObdType> filter);

    Task<(List<JsonObdDevice> devices, bool AlreadyConnected)> GetAvailableDevicesByConnectionType(List<JalvoRix.JSCOM.ConnectionType> filter);

    Task<int> CreateConnection(JsonObdDevice device);
}
