/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumDrawingItemMediaType; it has no
 * members.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumDrawingItemMediaType")]
public class EnumDrawingItemMediaTypeAttribute : global::System.Attribute
{
}
