/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumFocusMode; it has no members.
 */
using Android.Runtime;
using System;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumFocusMode")]
public class EnumFocusModeAttribute : global::System.Attribute
{
}
