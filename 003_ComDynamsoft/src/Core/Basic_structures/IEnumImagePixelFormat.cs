using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImagePixelFormat</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImagePixelFormat", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImagePixelFormatInvoker")]
public interface IEnumImagePixelFormat : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_ABGR_16161616']"
	[Register ("IPF_ABGR_16161616")]
	public const int IpfAbgr16161616 = 11;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_ABGR_8888']"
	[Register ("IPF_ABGR_8888")]
	public const int IpfAbgr8888 = 10;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_ARGB_16161616']"
	[Register ("IPF_ARGB_16161616")]
	public const int IpfArgb16161616 = 9;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_ARGB_8888']"
	[Register ("IPF_ARGB_8888")]
	public const int IpfArgb8888 = 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_BGR_888']"
	[Register ("IPF_BGR_888")]
	public const int IpfBgr888 = 12;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_BINARY']"
	[Register ("IPF_BINARY")]
	public const int IpfBinary = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_BINARYINVERTED']"
	[Register ("IPF_BINARYINVERTED")]
	public const int IpfBinaryinverted = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_BINARY_8']"
	[Register ("IPF_BINARY_8")]
	public const int IpfBinary8 = 13;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_BINARY_8_INVERTED']"
	[Register ("IPF_BINARY_8_INVERTED")]
	public const int IpfBinary8Inverted = 15;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_GRAYSCALED']"
	[Register ("IPF_GRAYSCALED")]
	public const int IpfGrayscaled = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_NV12']"
	[Register ("IPF_NV12")]
	public const int IpfNv12 = 14;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_NV21']"
	[Register ("IPF_NV21")]
	public const int IpfNv21 = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_RGB_161616']"
	[Register ("IPF_RGB_161616")]
	public const int IpfRgb161616 = 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_RGB_555']"
	[Register ("IPF_RGB_555")]
	public const int IpfRgb555 = 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_RGB_565']"
	[Register ("IPF_RGB_565")]
	public const int IpfRgb565 = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImagePixelFormat']/field[@name='IPF_RGB_888']"
	[Register ("IPF_RGB_888")]
	public const int IpfRgb888 = 6;
}
