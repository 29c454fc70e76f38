namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumErrorCode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumErrorCode")]
    public class EnumErrorCodeAttribute : global::System.Attribute {
    }
}
