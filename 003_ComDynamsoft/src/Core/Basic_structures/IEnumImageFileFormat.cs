using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImageFileFormat</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImageFileFormat", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageFileFormatInvoker")]
public interface IEnumImageFileFormat : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageFileFormat']/field[@name='IFF_BMP']"
	[Register ("IFF_BMP")]
	public const int IffBmp = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageFileFormat']/field[@name='IFF_JPEG']"
	[Register ("IFF_JPEG")]
	public const int IffJpeg = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageFileFormat']/field[@name='IFF_PDF']"
	[Register ("IFF_PDF")]
	public const int IffPdf = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageFileFormat']/field[@name='IFF_PNG']"
	[Register ("IFF_PNG")]
	public const int IffPng = 1;
}
