using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImageTagType</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImageTagType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageTagTypeInvoker")]
public interface IEnumImageTagType : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageTagType']/field[@name='ITT_FILE_IMAGE']"
	[Register ("ITT_FILE_IMAGE")]
	public const int IttFileImage = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageTagType']/field[@name='ITT_VIDEO_FRAME']"
	[Register ("ITT_VIDEO_FRAME")]
	public const int IttVideoFrame = 1;
}
