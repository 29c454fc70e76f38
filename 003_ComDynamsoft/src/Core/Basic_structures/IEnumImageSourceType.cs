using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImageSourceType</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImageSourceType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageSourceTypeInvoker")]
public interface IEnumImageSourceType : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageSourceType']/field[@name='IST_CAMERA_ENHANCER']"
	[Register ("IST_CAMERA_ENHANCER")]
	public const int IstCameraEnhancer = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageSourceType']/field[@name='IST_DIRECTORY_FETCHER']"
	[Register ("IST_DIRECTORY_FETCHER")]
	public const int IstDirectoryFetcher = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageSourceType']/field[@name='IST_SCANNER_CONNECTOR']"
	[Register ("IST_SCANNER_CONNECTOR")]
	public const int IstScannerConnector = 2;
}
