using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dlr
{
    /// <summary>
    /// The types of the raw text lines.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dlr/EnumRawTextLineStatus", "", "Com.Dynamsoft.Dlr.IEnumRawTextLineStatusInvoker")]
    public interface IEnumRawTextLineStatus : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Text line is localized.
        /// </summary>
        [global::Android.Runtime.Register("RTLS_LOCALIZED")]
        public const int RtlsLocalized = (int)0; /* constant_value=0 */

        /// <summary>
        /// Text line recognition failed.
        /// </summary>
        [global::Android.Runtime.Register("RTLS_RECOGNITION_FAILED")]
        public const int RtlsRecognitionFailed = (int)1; /* constant_value=1 */

        /// <summary>
        /// Text line recognition succeeded.
        /// </summary>
        [global::Android.Runtime.Register("RTLS_RECOGNITION_SUCCEEDED")]
        public const int RtlsRecognitionSucceeded = (int)2; /* constant_value=2 */

    }
}
