using Newtonsoft.Json;
using VehicleDiagnostics;
using VehicleDiagnostics.Defines;

namespace JalvoRix.JSCOM;

public enum ConnectionType
{
    Bluetooth,
    WIFI,
    DEMO
}

/// <summary>
/// An adapter as the page lists it; the open stream is kept on the object but never sent.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonObdDevice
{
    [JsonProperty] public string Address { get; set; } = string.Empty;
    [JsonProperty] public string Name { get; set; } = string.Empty;
    [JsonProperty] public string Nickname { get; set; } = string.Empty;
    [JsonProperty] public string LastConnectDate { get; set; } = string.Empty;
    [JsonProperty] public ObdType ObdType { get; set; }
    [JsonProperty] public ConnectionType ConnectMethod { get; set; }
    public IDeviceCommunications DeviceCommunications { get; set; }

    public JsonObdDevice()
    {
    }

    public JsonObdDevice(string address, string name, ObdType obdType, ConnectionType connectMethod)
    {
        Address = address;
        Name = name;
        Nickname = name;
        ObdType = obdType;
        ConnectMethod = connectMethod;
    }

    public static ObdDevice GetObdDeviceFromJsonDevice(JsonObdDevice device)
    {
        return new ObdDevice(device.ObdType)
        {
            DeviceCommunications = device.DeviceCommunications,
            IsDemoDevice = device.ConnectMethod == ConnectionType.DEMO
        };
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonAccountInfo
{
    [JsonProperty] public int userId;
    [JsonProperty] public string username;
    [JsonProperty] public string password;
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonDiagnosticSettings
{
    [JsonProperty] public bool showDemoDevices;
    [JsonProperty] public string parameterUnits;
    [JsonProperty] public bool isQuickScanEnabled;
    [JsonProperty] public bool isManualScanEnabled;
    [JsonProperty] public JsonObdDevice defaultDevice;
    [JsonProperty] public string issUsername;
    [JsonProperty] public string issPassword;

    public static JsonDiagnosticSettings GetDefaultDiagnosticSettings()
    {
        return new JsonDiagnosticSettings
        {
            showDemoDevices = true,
            parameterUnits = "English",
            isQuickScanEnabled = true,
            isManualScanEnabled = false
        };
    }
}

public static class Constants
{
    public const int DEFAULT_TOAST_DURATION = 3;
}

/// <summary>Communication result codes, as the library's ResponseCodes holds them.</summary>
public enum CommStatus
{
    RX_OK = ResponseCodes.SUCCESS,
    RX_NOT_CONNECTED = ResponseCodes.ERR_DEVICE_NOT_CONNECTED,
    RX_UNDEFINED_ERROR = ResponseCodes.UNKNOWN_ERROR
}

public static class ResponseStatusCode
{
    public const int Success = ResponseCodes.SUCCESS;
    public const int ExecutionFailed = ResponseCodes.ERR_FAILED;
}

public static class ReturnCodes
{
    public const int RESULT_OK = ResponseCodes.SUCCESS;
    public const int GENERIC_COMM_ERROR = ResponseCodes.ERR_FAILED;
}
