/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumDrawingItemState; it has no
 * members.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumDrawingItemState")]
public class EnumDrawingItemStateAttribute : global::System.Attribute
{
}
