/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumResolution; it has no members.
 */
using Android.Runtime;
using System;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumResolution")]
public class EnumResolutionAttribute : global::System.Attribute
{
}
