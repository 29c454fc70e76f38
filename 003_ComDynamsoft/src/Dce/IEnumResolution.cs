using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// The types of the material specification of the video frame.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumResolution", "", "Com.Dynamsoft.Dce.IEnumResolutionInvoker")]
    public interface IEnumResolution : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The resolution of 1920 × 1080.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_1080P")]
        public const int Resolution1080p = (int)3; /* constant_value=3 */

        /// <summary>
        /// The resolution of 2048 × 1080.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_2K")]
        public const int Resolution2k = (int)4; /* constant_value=4 */

        /// <summary>
        /// The resolution of 640 × 480.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_480P")]
        public const int Resolution480p = (int)1; /* constant_value=1 */

        /// <summary>
        /// The resolution of 3840 × 2160.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_4K")]
        public const int Resolution4k = (int)5; /* constant_value=5 */

        /// <summary>
        /// The resolution of 1280 × 720.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_720P")]
        public const int Resolution720p = (int)2; /* constant_value=2 */

        /// <summary>
        /// Sets the capture resolution automatically.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_AUTO")]
        public const int ResolutionAuto = (int)0; /* constant_value=0 */

    }
}
