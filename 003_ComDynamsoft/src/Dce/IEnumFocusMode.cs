using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// The types of the focus modes.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumFocusMode", "", "Com.Dynamsoft.Dce.IEnumFocusModeInvoker")]
    public interface IEnumFocusMode : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Enables continuous auto-focus mode, which automatically adjusts focus
        ///  as the scene changes.
        /// </summary>
        [global::Android.Runtime.Register("FM_CONTINUOUS_AUTO")]
        public const int FmContinuousAuto = (int)2; /* constant_value=2 */

        /// <summary>
        /// Locks the focus at a specific point, preventing any further adjustments.
        /// </summary>
        [global::Android.Runtime.Register("FM_LOCKED")]
        public const int FmLocked = (int)1; /* constant_value=1 */

    }
}
