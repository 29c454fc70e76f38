using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// Drawing Items States
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumDrawingItemState", "", "Com.Dynamsoft.Dce.IEnumDrawingItemStateInvoker")]
    public interface IEnumDrawingItemState : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Drawing item is defaultly drawn.
        /// </summary>
        [global::Android.Runtime.Register("DIS_DEFAULT")]
        public const int DisDefault = (int)1; /* constant_value=1 */

        /// <summary>
        /// Drawing item is selected.
        /// </summary>
        [global::Android.Runtime.Register("DIS_SELECTED")]
        public const int DisSelected = (int)2; /* constant_value=2 */

    }
}
