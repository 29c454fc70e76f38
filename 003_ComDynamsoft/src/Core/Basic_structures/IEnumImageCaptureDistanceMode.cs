using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImageCaptureDistanceMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImageCaptureDistanceMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageCaptureDistanceModeInvoker")]
public interface IEnumImageCaptureDistanceMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageCaptureDistanceMode']/field[@name='ICDM_FAR']"
	[Register ("ICDM_FAR")]
	public const int IcdmFar = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageCaptureDistanceMode']/field[@name='ICDM_NEAR']"
	[Register ("ICDM_NEAR")]
	public const int IcdmNear = 0;
}
