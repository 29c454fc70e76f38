/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumCoordinateBase; it has no
 * members.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumCoordinateBase")]
public class EnumCoordinateBaseAttribute : global::System.Attribute
{
}
