/*
 * Managed counterpart of the Java annotation named in its Annotation attribute.
 */
using System;
using Android.Runtime;

namespace Com.Dynamsoft.Dbr {
	[global::Android.Runtime.Annotation ("com.dynamsoft.dbr.EnumBarcodeFormat")]
	public class EnumBarcodeFormatAttribute : global::System.Attribute {
	}
}
