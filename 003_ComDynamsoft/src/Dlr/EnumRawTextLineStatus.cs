using System;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Dynamsoft.Dlr {
	/// <summary>
	/// <para>Current line's recognition status.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dlr/EnumRawTextLineStatus
	/// </java-name>
	[global::Android.Runtime.AnnotationAttribute ("com.dynamsoft.dlr.EnumRawTextLineStatus")]
	public class EnumRawTextLineStatusAttribute : global::System.Attribute {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='EnumRawTextLineStatus']"
	[Obsolete ("Use the 'Com.Dynamsoft.Dlr.IEnumRawTextLineStatus' type. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/EnumRawTextLineStatus", DoNotGenerateAcw=true)]
	public abstract class EnumRawTextLineStatus : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='EnumRawTextLineStatus']/field[@name='RTLS_LOCALIZED']"
		[Obsolete ("Use 'Com.Dynamsoft.Dlr.IEnumRawTextLineStatus.RtlsLocalized'. This class will be removed in a future release.")]
		[global::Android.Runtime.Register ("RTLS_LOCALIZED")]
		public const int RtlsLocalized = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='EnumRawTextLineStatus']/field[@name='RTLS_RECOGNITION_FAILED']"
		[Obsolete ("Use 'Com.Dynamsoft.Dlr.IEnumRawTextLineStatus.RtlsRecognitionFailed'. This class will be removed in a future release.")]
		[global::Android.Runtime.Register ("RTLS_RECOGNITION_FAILED")]
		public const int RtlsRecognitionFailed = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='EnumRawTextLineStatus']/field[@name='RTLS_RECOGNITION_SUCCEEDED']"
		[Obsolete ("Use 'Com.Dynamsoft.Dlr.IEnumRawTextLineStatus.RtlsRecognitionSucceeded'. This class will be removed in a future release.")]
		[global::Android.Runtime.Register ("RTLS_RECOGNITION_SUCCEEDED")]
		public const int RtlsRecognitionSucceeded = (int) 2;
		// This class cannot be instantiated, as it only exists to hold constant values.
		internal EnumRawTextLineStatus () { }

	}
}
