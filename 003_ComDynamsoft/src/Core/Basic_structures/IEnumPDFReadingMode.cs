using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumPDFReadingMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumPDFReadingMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumPDFReadingModeInvoker")]
public interface IEnumPDFReadingMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumPDFReadingMode']/field[@name='PDFRM_AUTO']"
	[Register ("PDFRM_AUTO")]
	public const int PdfrmAuto = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumPDFReadingMode']/field[@name='PDFRM_RASTER']"
	[Register ("PDFRM_RASTER")]
	public const int PdfrmRaster = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumPDFReadingMode']/field[@name='PDFRM_REV']"
	[Register ("PDFRM_REV")]
	public const int PdfrmRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumPDFReadingMode']/field[@name='PDFRM_VECTOR']"
	[Register ("PDFRM_VECTOR")]
	public const int PdfrmVector = 2;
}
