using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumTextureDetectionMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumTextureDetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumTextureDetectionModeInvoker")]
public interface IEnumTextureDetectionMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextureDetectionMode']/field[@name='TDM_AUTO']"
	[Register ("TDM_AUTO")]
	public const int TdmAuto = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextureDetectionMode']/field[@name='TDM_GENERAL_WIDTH_CONCENTRATION']"
	[Register ("TDM_GENERAL_WIDTH_CONCENTRATION")]
	public const int TdmGeneralWidthConcentration = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextureDetectionMode']/field[@name='TDM_REV']"
	[Register ("TDM_REV")]
	public const int TdmRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTextureDetectionMode']/field[@name='TDM_SKIP']"
	[Register ("TDM_SKIP")]
	public const int TdmSkip = 0;
}
