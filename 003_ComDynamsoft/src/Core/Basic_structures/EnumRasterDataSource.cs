namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumRasterDataSource']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumRasterDataSource")]
    public class EnumRasterDataSourceAttribute : global::System.Attribute {
    }
}
