using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumTransformMatrixType</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumTransformMatrixType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumTransformMatrixTypeInvoker")]
public interface IEnumTransformMatrixType : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_LOCAL_TO_ORIGINAL_IMAGE']"
	[Register ("TMT_LOCAL_TO_ORIGINAL_IMAGE")]
	public const int TmtLocalToOriginalImage = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_LOCAL_TO_SECTION_IMAGE']"
	[Register ("TMT_LOCAL_TO_SECTION_IMAGE")]
	public const int TmtLocalToSectionImage = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_ORIGINAL_TO_LOCAL_IMAGE']"
	[Register ("TMT_ORIGINAL_TO_LOCAL_IMAGE")]
	public const int TmtOriginalToLocalImage = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_ORIGINAL_TO_ROTATED_IMAGE']"
	[Register ("TMT_ORIGINAL_TO_ROTATED_IMAGE")]
	public const int TmtOriginalToRotatedImage = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_ROTATED_TO_ORIGINAL_IMAGE']"
	[Register ("TMT_ROTATED_TO_ORIGINAL_IMAGE")]
	public const int TmtRotatedToOriginalImage = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumTransformMatrixType']/field[@name='TMT_SECTION_TO_LOCAL_IMAGE']"
	[Register ("TMT_SECTION_TO_LOCAL_IMAGE")]
	public const int TmtSectionToLocalImage = 5;
}
