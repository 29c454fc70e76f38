namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImageTagType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImageTagType")]
    public class EnumImageTagTypeAttribute : global::System.Attribute {
    }
}
