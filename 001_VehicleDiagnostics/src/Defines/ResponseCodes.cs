/*
 * Defines the integer status codes used across the library and maps them to user-facing messages.
 * Codes are grouped by multiples of BASE_ERROR (0x100). Device and transport errors sit at 0x100
 * plus an offset, and vehicle communication and negative-response errors sit at 0x700 plus an
 * offset. Success is 0 and the generic failures are negative. The static constructor fills the
 * lookup table once before GetStatusMessage first reads it.
 */
using System;
using System.Collections.Generic;

namespace VehicleDiagnostics.Defines
{
    public sealed class ResponseCodes
    {
        /// <summary>
        /// Example: ERR_DEVICE_NOT_CONNECTED is 1 * BASE_ERROR + 6 = 0x106 = 262, and
        /// OBD_COMMAND_FAILED_BASE is 7 * 0x100 = 0x700 = 1792.
        /// </summary>
        public const int BASE_ERROR = 0x100;
        public const int OBD_COMMAND_FAILED_BASE = ( 7 * BASE_ERROR );

        /// <summary>
        /// Filled only in the static constructor and read only by GetStatusMessage.
        /// </summary>
        private static readonly Dictionary<int, string> _resultMessage;

        /// <summary>
        /// The negative codes are generic failures outside the BASE_ERROR ranges.
        /// </summary>
        public const int ERR_FAILED = -1;
        public const int UNKNOWN_ERROR = -2;

        public const int SUCCESS = 0;
        public const int ERR_REQUEST_CANCELLED = 1 * BASE_ERROR + 1;

        public const int ERR_DEVICE_NOT_AUTHORIZED = 1 * BASE_ERROR + 4;
        public const int ERR_DEVICE_AUTH_FAILED = 1 * BASE_ERROR + 0xD;
        public const int DEVICE_IN_USE = 1 * BASE_ERROR + 5;
        public const int ERR_DEVICE_NOT_CONNECTED = 1 * BASE_ERROR + 6;
        public const int LOST_COMMUNICATIONS_WITH_DEVICE = 1 * BASE_ERROR + 7;
        /// <summary>
        /// Offsets within a range are not in numeric order, so check every existing value before
        /// adding one. 0x113 and 0x114 are taken in this range, and offset 0x13 is also used in the
        /// 0x700 range by ERR_VALUE_OUT_OF_RANGE, which does not clash only because the ranges
        /// differ.
        /// </summary>
        public const int DEVICE_READING_STOPPED = 1 * BASE_ERROR + 0x14;
        public const int RESOURCE_NOT_AVAILABLE = 1 * BASE_ERROR + 8;
        public const int TRANSMIT_MESSAGE_ERROR = 1 * BASE_ERROR + 9;
        public const int TRANSMIT_ERR_INVALID_DATA_RECEIVED = 1 * BASE_ERROR + 0x13;
        public const int RECEIVE_MESSAGE_ERROR = 1 * BASE_ERROR + 0x0A;
        public const int ERR_BUFFER_EMPTY = 1 * BASE_ERROR + 0x11;

        public const int ERR_INVALID_PARAMETERS = 1 * BASE_ERROR + 0x12;


        /// <summary>
        /// Vehicle-side codes start at OBD_COMMAND_FAILED_BASE; for example,
        /// NEGATIVE_RESP_CONDITIONS is 0x700 + 9 = 0x709 = 1801.
        /// </summary>
        public const int VCOMM_ERR_FAILED = 7 * BASE_ERROR + 1;
        public const int SERVICE_UNSUPPORTED = 7 * BASE_ERROR + 2;
        public const int ERR_VALUE_OUT_OF_RANGE = 7 * BASE_ERROR + 0x13;
        public const int NO_RESP_FROM_VEHICLE = 7 * BASE_ERROR + 3;
        public const int NEGATIVE_RESP = 7 * BASE_ERROR + 6;
        public const int NEGATIVE_RESP_MODE_NOT_SUPPORTED = 7 * BASE_ERROR + 7;
        public const int NEGATIVE_RESP_SUBFUNCTION_NOT_SUPPORTED = 7 * BASE_ERROR + 8;
        public const int NEGATIVE_RESP_CONDITIONS = 7 * BASE_ERROR + 9;
        public const int NEGATIVE_RESP_OUT_OF_RANGE = 7 * BASE_ERROR + 0x0A;
        public const int NEGATIVE_RESP_PENDING = 7 * BASE_ERROR + 0x0B;
        public const int NEGATIVE_RESP_REPEAT_REQUEST = 7 * BASE_ERROR + 0x0C;
        public const int CODES_NOT_CLEARED = 7 * BASE_ERROR + 0x0D;
        public const int CODES_NOT_CLEARED_CONDITIONS = 7 * BASE_ERROR + 0x0E;
        public const int EMISSIONS_CODES_NOT_CLEARED = 7 * BASE_ERROR + 0x0F;

        public const int ERR_INVALID_RESPONSE = 7 * BASE_ERROR + 0x10;

        public const int ERR_INIT_FAILED = 7 * BASE_ERROR + 0x11;

        public const int VEHICLE_BUS_ERROR = 7 * BASE_ERROR + 0x12;

        public const int FEEDBACK_ERROR = 7 * BASE_ERROR + 0x15;

        public const int ERR_INVALID_JSON_RESPONSE = 7 * BASE_ERROR + 0x16;

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so adding two constants with the same value
        /// here would make the type fail to initialize. Several codes share a text; for example,
        /// both not-supported negative responses read "Parameter not supported by current system",
        /// as ERR_INVALID_PARAMETERS does.
        /// </summary>
        static ResponseCodes()
        {
            _resultMessage = new Dictionary<int, string>();

            _resultMessage.Add(SUCCESS, "Success");
            _resultMessage.Add(ERR_FAILED, "General Failure");
            _resultMessage.Add(UNKNOWN_ERROR, "Unknown Error");

            _resultMessage.Add(ERR_REQUEST_CANCELLED, "Request cancelled by user");

            _resultMessage.Add(ERR_DEVICE_NOT_AUTHORIZED, "Device not authorized or request invalid");
            _resultMessage.Add(ERR_DEVICE_AUTH_FAILED, "Device authorization failed");
            _resultMessage.Add(DEVICE_IN_USE, "Device in use");
            _resultMessage.Add(RESOURCE_NOT_AVAILABLE, "Resource not available");
            _resultMessage.Add(ERR_DEVICE_NOT_CONNECTED, "No communications with vehicle interface");
            _resultMessage.Add(DEVICE_READING_STOPPED, "Device reading stopped. VCI needs to be restarted");

            _resultMessage.Add(LOST_COMMUNICATIONS_WITH_DEVICE, "Bluetooth communications lost with VCI. To avoid this error, disconnect from the VCI before removing it from the vehicle connector.");

            _resultMessage.Add(TRANSMIT_MESSAGE_ERROR, "Error transmitting message to VCI");
            _resultMessage.Add(RECEIVE_MESSAGE_ERROR, "Response contained invalid or missing data");

            _resultMessage.Add(ERR_BUFFER_EMPTY, "Error Buffer Empty");
            _resultMessage.Add(ERR_INVALID_PARAMETERS, "Parameter not supported by current system");

            _resultMessage.Add(VCOMM_ERR_FAILED, "General Vehicle Communications Error");
            _resultMessage.Add(SERVICE_UNSUPPORTED, "Service not supported");

            // Negative Response

            _resultMessage.Add(ERR_VALUE_OUT_OF_RANGE, "Negative Response. Request out of range");
            _resultMessage.Add(NO_RESP_FROM_VEHICLE, "No response from vehicle");
            _resultMessage.Add(NEGATIVE_RESP, "Negative Response");
            _resultMessage.Add(NEGATIVE_RESP_MODE_NOT_SUPPORTED, "Parameter not supported by current system");
            _resultMessage.Add(NEGATIVE_RESP_SUBFUNCTION_NOT_SUPPORTED, "Parameter not supported by current system");
            _resultMessage.Add(NEGATIVE_RESP_CONDITIONS, "Negative Response. Conditions not correct");
            _resultMessage.Add(NEGATIVE_RESP_OUT_OF_RANGE, "Negative Response. Request out of range");
            _resultMessage.Add(NEGATIVE_RESP_PENDING, "Negative Response. Response pending");
            _resultMessage.Add(NEGATIVE_RESP_REPEAT_REQUEST, "Negative Response. Repeat request later");
            _resultMessage.Add(CODES_NOT_CLEARED, "Diagnostic Trouble Codes could not be cleared successfully");
            _resultMessage.Add(CODES_NOT_CLEARED_CONDITIONS, "Trouble Codes not cleared. Conditions not correct.");
            _resultMessage.Add(EMISSIONS_CODES_NOT_CLEARED, "Unable to clear Emissions Related Systems");
            _resultMessage.Add(ERR_INVALID_RESPONSE, "Response does not match request");

            _resultMessage.Add(TRANSMIT_ERR_INVALID_DATA_RECEIVED, "VCI received invalid data");
            _resultMessage.Add(ERR_INIT_FAILED, "Communications could not be established with vehicle");

            _resultMessage.Add(VEHICLE_BUS_ERROR, "Vehicle Bus Error");
            _resultMessage.Add(FEEDBACK_ERROR, "Vehicle Bus Error - Signal Feedback Problem");
        }

        /// <summary>
        /// Returns the text for a code in the table and falls back to the UNKNOWN_ERROR (-2) text,
        /// "Unknown Error", for any code without an entry, such as 0x7FF.
        /// </summary>
        public static string GetStatusMessage(int code)
        {
            if (_resultMessage.ContainsKey(code))
            {
                return _resultMessage[code];
            }
            else
                return _resultMessage[-2];  // Unknown error
        }

    }
}
