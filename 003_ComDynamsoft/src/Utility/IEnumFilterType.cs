using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Utility
{
    /// <summary>
    /// The types of the filter.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/utility/EnumFilterType", "", "Com.Dynamsoft.Utility.IEnumFilterTypeInvoker")]
    public interface IEnumFilterType : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// High-pass filter.
        /// </summary>
        [global::Android.Runtime.Register("FT_HIGH_PASS")]
        public const int FtHighPass = (int)0; /* constant_value=0 */

        /// <summary>
        /// Sharpen filter
        /// </summary>
        [global::Android.Runtime.Register("FT_SHARPEN")]
        public const int FtSharpen = (int)1; /* constant_value=1 */

        /// <summary>
        /// Smooth filter
        /// </summary>
        [global::Android.Runtime.Register("FT_SMOOTH")]
        public const int FtSmooth = (int)2; /* constant_value=2 */

    }
}
