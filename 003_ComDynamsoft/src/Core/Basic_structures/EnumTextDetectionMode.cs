namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumTextDetectionMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumTextDetectionMode")]
    public class EnumTextDetectionModeAttribute : global::System.Attribute {
    }
}
