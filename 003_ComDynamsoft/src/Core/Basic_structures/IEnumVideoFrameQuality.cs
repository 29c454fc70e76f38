using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumVideoFrameQuality</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumVideoFrameQuality", "", "Com.Dynamsoft.Core.Basic_structures.IEnumVideoFrameQualityInvoker")]
public interface IEnumVideoFrameQuality : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumVideoFrameQuality']/field[@name='VFQ_HIGH']"
	[Register ("VFQ_HIGH")]
	public const int VfqHigh = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumVideoFrameQuality']/field[@name='VFQ_LOW']"
	[Register ("VFQ_LOW")]
	public const int VfqLow = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumVideoFrameQuality']/field[@name='VFQ_UNKNOWN']"
	[Register ("VFQ_UNKNOWN")]
	public const int VfqUnknown = 2;
}
