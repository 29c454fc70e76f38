using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// The types of the drawing items.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumDrawingItemMediaType", "", "Com.Dynamsoft.Dce.IEnumDrawingItemMediaTypeInvoker")]
    public interface IEnumDrawingItemMediaType : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The overlay will display arc.
        /// </summary>
        [global::Android.Runtime.Register("DIMT_ARC")]
        public const int DimtArc = (int)16; /* constant_value=16 */

        /// <summary>
        /// The overlay will display a line.
        /// </summary>
        [global::Android.Runtime.Register("DIMT_LINE")]
        public const int DimtLine = (int)8; /* constant_value=8 */

        /// <summary>
        /// The overlay will display a Quadrilateral.
        /// </summary>
        [global::Android.Runtime.Register("DIMT_QUADRILATERAL")]
        public const int DimtQuadrilateral = (int)2; /* constant_value=2 */

        /// <summary>
        /// The overlay will display a rectangle.
        /// </summary>
        [global::Android.Runtime.Register("DIMT_RECTANGLE")]
        public const int DimtRectangle = (int)1; /* constant_value=1 */

        /// <summary>
        /// The overlay will display a text.
        /// </summary>
        [global::Android.Runtime.Register("DIMT_TEXT")]
        public const int DimtText = (int)4; /* constant_value=4 */

    }
}
