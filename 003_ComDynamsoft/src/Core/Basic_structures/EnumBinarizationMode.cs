namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumBinarizationMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumBinarizationMode")]
    public class EnumBinarizationModeAttribute : global::System.Attribute {
    }
}
