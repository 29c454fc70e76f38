using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumScaleUpMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumScaleUpMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumScaleUpModeInvoker")]
public interface IEnumScaleUpMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumScaleUpMode']/field[@name='SUM_AUTO']"
	[Register ("SUM_AUTO")]
	public const int SumAuto = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumScaleUpMode']/field[@name='SUM_LINEAR_INTERPOLATION']"
	[Register ("SUM_LINEAR_INTERPOLATION")]
	public const int SumLinearInterpolation = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumScaleUpMode']/field[@name='SUM_NEAREST_NEIGHBOUR_INTERPOLATION']"
	[Register ("SUM_NEAREST_NEIGHBOUR_INTERPOLATION")]
	public const int SumNearestNeighbourInterpolation = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumScaleUpMode']/field[@name='SUM_REV']"
	[Register ("SUM_REV")]
	public const int SumRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumScaleUpMode']/field[@name='SUM_SKIP']"
	[Register ("SUM_SKIP")]
	public const int SumSkip = 0;
}
