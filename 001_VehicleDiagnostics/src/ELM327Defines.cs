/*
 * Holds the ELM327 adapter's reply tokens and its protocol numbers as constants, for matching
 * adapter output and selecting a bus protocol.
 */
namespace VehicleDiagnostics
{
    public static class ELM327Defines
    {
        /// <summary>
        /// Multi-word replies are spelled without spaces, such as "NODATA" and "UNABLETOCONNECT".
        /// They match only adapter text from which the spaces have been removed.
        /// </summary>
        public const string OK = "OK";
        public const string NO_DATA = "NODATA";
        public const string DATA_ERROR = "DATAERROR";
        public const string AT = "AT";
        public const string ELM327 = "ELM327";
        public const string CAN_ERROR = "CANERROR";
        public const string BUS_INIT = "BUSINIT";
        public const string BUS_ERROR = "BUSERROR";
        public const string SEARCHING = "SEARCHING...";
        public const string STOPPED = "STOPPED";
        public const string COMMAND_INVALID = "?";
        public const string UNABLE_TO_CONNECT = "UNABLETOCONNECT";
        public const string FEEDBACK_ERROR = "FBERROR";

        /// <summary>
        /// Protocol numbers 0 to 12 are consecutive. The values after them jump and are not in
        /// declaration order, so rely on each name's value rather than its position.
        /// </summary>
        public const byte AUTOMATIC = 0;
        public const byte J1850PWM = 1;
        public const byte J1850VPW = 2;
        public const byte ISO9141 = 3;
        public const byte ISO14230_FIVE_BAUD = 4;
        public const byte ISO14230_FAST_INIT = 5;
        public const byte ISO15765_11_BIT = 6;
        public const byte ISO15765_29_BIT = 7;
        public const byte ISO15765_11_BIT_250K = 8;
        public const byte ISO15765_29_BIT_250K = 9;
        public const byte J1939_29_BIT_250K = 10;
        public const byte USER_CAN_1 = 11;
        public const byte USER_CAN_2 = 12;

        public const byte ISO11898_11_BIT = 31;
        public const byte ISO11898_29_BIT = 32;

        public const byte SW_ISO11898_11_BIT = 61;
        /// <summary>
        /// This value is 63 while SW_ISO11898_29_BIT below is 62, so the two pairs interleave and
        /// sorting by value does not group them by bit width.
        /// </summary>
        public const byte SW_ISO15765_11_BIT = 63;

        public const byte SW_ISO11898_29_BIT = 62;
        public const byte SW_ISO15765_29_BIT = 64;

    }
}
