/*
 * Managed attribute standing for the Java annotation com.dynamsoft.utility.EnumFilterType.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[Annotation ("com.dynamsoft.utility.EnumFilterType")]
	public class EnumFilterTypeAttribute : global::System.Attribute {
	}
}
