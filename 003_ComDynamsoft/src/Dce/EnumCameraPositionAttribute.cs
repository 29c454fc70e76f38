/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumCameraPosition; it has no
 * members.
 */
using Android.Runtime;
using System;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumCameraPosition")]
public class EnumCameraPositionAttribute : global::System.Attribute
{
}
