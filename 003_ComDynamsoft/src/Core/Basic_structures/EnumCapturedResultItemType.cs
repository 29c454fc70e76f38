namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumCapturedResultItemType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumCapturedResultItemType")]
    public class EnumCapturedResultItemTypeAttribute : global::System.Attribute {
    }
}
