using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumRasterDataSource</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumRasterDataSource", "", "Com.Dynamsoft.Core.Basic_structures.IEnumRasterDataSourceInvoker")]
public interface IEnumRasterDataSource : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRasterDataSource']/field[@name='RDS_EXTRACTED_IMAGES']"
	[Register ("RDS_EXTRACTED_IMAGES")]
	public const int RdsExtractedImages = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRasterDataSource']/field[@name='RDS_RASTERIZED_PAGES']"
	[Register ("RDS_RASTERIZED_PAGES")]
	public const int RdsRasterizedPages = 0;
}
