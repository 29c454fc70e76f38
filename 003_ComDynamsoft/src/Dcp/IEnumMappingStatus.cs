using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dcp
{
    /// <summary>
    /// The types of the mapping status.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dcp/EnumMappingStatus", "", "Com.Dynamsoft.Dcp.IEnumMappingStatusInvoker")]
    public interface IEnumMappingStatus : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// A mapping error occurred.
        /// </summary>
        [global::Android.Runtime.Register("MS_FAILED")]
        public const int MsFailed = (int)2; /* constant_value=2 */

        /// <summary>
        /// MapFields() is not called.
        /// </summary>
        [global::Android.Runtime.Register("MS_NONE")]
        public const int MsNone = (int)0; /* constant_value=0 */

        /// <summary>
        /// Mapping succeeded.
        /// </summary>
        [global::Android.Runtime.Register("MS_SUCCEEDED")]
        public const int MsSucceeded = (int)1; /* constant_value=1 */

    }
}
