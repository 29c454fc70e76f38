using Android.Runtime;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='EnumExtendedBarcodeResultType']"
[global::Android.Runtime.AnnotationAttribute ("com.dynamsoft.dbr.intermediate_results.EnumExtendedBarcodeResultType")]
public partial class EnumExtendedBarcodeResultTypeAttribute : global::System.Attribute {
}
