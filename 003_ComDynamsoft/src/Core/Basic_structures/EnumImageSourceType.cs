namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImageSourceType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImageSourceType")]
    public class EnumImageSourceTypeAttribute : global::System.Attribute {
    }
}
