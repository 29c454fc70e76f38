using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics
{
    /// <summary>
    /// Outcome of a transmit or receive on the device link, as returned by the client and services.
    /// </summary>
    public enum DeviceResultCode
    {
        SUCCESS = 0,
        RESULT_FAIL,
        SEND_ACK_ONLY,
        COMM_LOST_WITH_DEVICE,
        RECEIVED_NO_RESP,
        RECEIVED_INVALID_MSG
    }

    /// <summary>
    /// Service results; each points at the ResponseCodes value with the same meaning. A receive
    /// timeout is the link's RECEIVED_NO_RESP, which the connection maps to lost communication.
    /// </summary>
    public static class ServiceErrorCodes
    {
        public const int SUCCESS = ResponseCodes.SUCCESS;
        public const int ERR_SERVICE_RESULT_UNKNOWN = ResponseCodes.UNKNOWN_ERROR;
        public const int ERR_AE_UNSPECIFIED = ResponseCodes.ERR_FAILED;
        public const int ERR_AE_UNKNOWN_COMMAND = ResponseCodes.SERVICE_UNSUPPORTED;
        public const int ERR_AE_COMMAND_MISMATCH = ResponseCodes.ERR_INVALID_RESPONSE;
        public const int ERR_AE_VCI_INVALID_RESP = ResponseCodes.ERR_INVALID_JSON_RESPONSE;
        public const int ERR_CLEAR_DTC = ResponseCodes.CODES_NOT_CLEARED;
        public const int ERR_RX_TIMEOUT = (int)DeviceResultCode.RECEIVED_NO_RESP;
        public const int ERR_INVALID_RESPONSE = ResponseCodes.ERR_INVALID_RESPONSE;
    }

    public static class AECommandStrings
    {
        public const string UNKNOWN_CMD = AE_Commands.UNKNOWN_COMMAND;
        public const string CMD_AEWS_REQUEST_LOGIN_CREDENTIALS = AE_Commands.AEWS_REQUEST_LOGIN_CREDENTIALS;
        public const string CMD_RETRIEVE_LOGFILE = AE_Commands.RETRIEVE_LOGFILE;
        public const string CMD_CLEARDTC_PARAM_CURR = AE_Definitions.SYSTEM_SCAN_CURRENT;
    }
}

// Namespaces that 001's own files name only in using lines (empty, so not visible to other assemblies).
namespace VehicleDiagnostics.DiagConstants { }
namespace VehicleDiagnostics.Util { }
