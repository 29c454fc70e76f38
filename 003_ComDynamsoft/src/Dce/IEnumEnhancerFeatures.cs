using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// The types of the enhancement functions.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumEnhancerFeatures", "", "Com.Dynamsoft.Dce.IEnumEnhancerFeaturesInvoker")]
    public interface IEnumEnhancerFeatures : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Activates all enhancements.
        /// </summary>
        [global::Android.Runtime.Register("EF_ALL")]
        public const int EfAll = (int)31; /* constant_value=31 */

        /// <summary>
        /// Enables auto zoom functionality.
        /// </summary>
        [global::Android.Runtime.Register("EF_AUTO_ZOOM")]
        public const int EfAutoZoom = (int)8; /* constant_value=8 */

        /// <summary>
        /// Enables enhanced focus for better image capture.
        /// </summary>
        [global::Android.Runtime.Register("EF_ENHANCED_FOCUS")]
        public const int EfEnhancedFocus = (int)4; /* constant_value=4 */

        /// <summary>
        /// Applies frame filtering.
        /// </summary>
        [global::Android.Runtime.Register("EF_FRAME_FILTER")]
        public const int EfFrameFilter = (int)1; /* constant_value=1 */

        /// <summary>
        /// Enables sensor control.
        /// </summary>
        [global::Android.Runtime.Register("EF_SENSOR_CONTROL")]
        public const int EfSensorControl = (int)2; /* constant_value=2 */

        /// <summary>
        /// Activates the smart torch feature.
        /// </summary>
        [global::Android.Runtime.Register("EF_SMART_TORCH")]
        public const int EfSmartTorch = (int)16; /* constant_value=16 */

    }
}
