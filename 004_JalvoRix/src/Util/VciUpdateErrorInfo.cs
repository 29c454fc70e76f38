namespace JalvoRix.Util
{
    /// <summary>
    /// Error payload with errorType and errorText; both start empty rather than null, so
    /// serialization never emits nulls.
    /// </summary>
    public class VciUpdateErrorInfo
    {

        /// <summary>
        /// String equal to firmware common error codes
        /// </summary>
        public string errorType { get; set; }

        /// <summary>
        /// Custom text regarding the error.
        /// </summary>
        public string errorText { get; set; }


        public VciUpdateErrorInfo()
        {
            this.errorType = string.Empty;
            this.errorText = string.Empty;
        }
    }
}
