/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumCameraState; it has no members.
 */
using Android.Runtime;
using System;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumCameraState")]
public class EnumCameraStateAttribute : global::System.Attribute
{
}
