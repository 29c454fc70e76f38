/*
 * Pairs a status code with its message, looking the text up in ResponseCodes unless the caller
 * supplies one; Result is true only for code 0 (SUCCESS).
 */
namespace VehicleDiagnostics.Defines
{
    public class ResponseStatus
    {
        public int Code { get; set; }

        public bool Result { get { return Code == 0; } }
        public string Message { get; set; }

        public ResponseStatus(int code, string message) : this( code )
        {
            this.Message = message;
        }

        public ResponseStatus( int code )
        {
            this.Code = code;
            this.Message = ResponseCodes.GetStatusMessage(code);
        }
    }
}
