using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumGrayscaleTransformationMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumGrayscaleTransformationMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumGrayscaleTransformationModeInvoker")]
public interface IEnumGrayscaleTransformationMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_AUTO']"
	[Register ("GTM_AUTO")]
	public const int GtmAuto = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_END']"
	[Register ("GTM_END")]
	public const int GtmEnd = -1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_INVERTED']"
	[Register ("GTM_INVERTED")]
	public const int GtmInverted = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_ORIGINAL']"
	[Register ("GTM_ORIGINAL")]
	public const int GtmOriginal = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_REV']"
	[Register ("GTM_REV")]
	public const int GtmRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleTransformationMode']/field[@name='GTM_SKIP']"
	[Register ("GTM_SKIP")]
	public const int GtmSkip = 0;
}
