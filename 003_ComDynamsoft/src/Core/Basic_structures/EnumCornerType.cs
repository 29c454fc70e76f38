namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumCornerType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumCornerType")]
    public class EnumCornerTypeAttribute : global::System.Attribute {
    }
}
