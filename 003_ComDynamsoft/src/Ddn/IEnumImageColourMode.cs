using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Ddn
{
    /// <summary>
    /// The types of the image color.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/ddn/EnumImageColourMode", "", "Com.Dynamsoft.Ddn.IEnumImageColourModeInvoker")]
    public interface IEnumImageColourMode : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Binary.
        /// </summary>
        [global::Android.Runtime.Register("ICM_BINARY")]
        public const int IcmBinary = (int)2; /* constant_value=2 */

        /// <summary>
        /// Colour
        /// </summary>
        [global::Android.Runtime.Register("ICM_COLOUR")]
        public const int IcmColour = (int)0; /* constant_value=0 */

        /// <summary>
        /// Grayscale.
        /// </summary>
        [global::Android.Runtime.Register("ICM_GRAYSCALE")]
        public const int IcmGrayscale = (int)1; /* constant_value=1 */

    }
}
