using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dcp
{
    /// <summary>
    /// The types of the validation status.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dcp/EnumValidationStatus", "", "Com.Dynamsoft.Dcp.IEnumValidationStatusInvoker")]
    public interface IEnumValidationStatus : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// A validation error occurred.
        /// </summary>
        [global::Android.Runtime.Register("VS_FAILED")]
        public const int VsFailed = (int)2; /* constant_value=2 */

        /// <summary>
        /// Validate() is not called due to mapping failure.
        /// </summary>
        [global::Android.Runtime.Register("VS_NONE")]
        public const int VsNone = (int)0; /* constant_value=0 */

        /// <summary>
        /// Validation succeeded.
        /// </summary>
        [global::Android.Runtime.Register("VS_SUCCEEDED")]
        public const int VsSucceeded = (int)1; /* constant_value=1 */

    }
}
