using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumTextDetectionMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumTextDetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumTextDetectionModeInvoker")]
public interface IEnumTextDetectionMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextDetectionMode']/field[@name='TDM_LAYOUT']"
	[Register ("TDM_LAYOUT")]
	public const int TdmLayout = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextDetectionMode']/field[@name='TDM_LINE']"
	[Register ("TDM_LINE")]
	public const int TdmLine = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextDetectionMode']/field[@name='TDM_REV']"
	[Register ("TDM_REV")]
	public const int TdmRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextDetectionMode']/field[@name='TDM_SKIP']"
	[Register ("TDM_SKIP")]
	public const int TdmSkip = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextDetectionMode']/field[@name='TDM_WORD']"
	[Register ("TDM_WORD")]
	public const int TdmWord = 1;
}
